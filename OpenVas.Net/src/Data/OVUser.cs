/*
 * Models a GMP user with its groups, host access rule, allowed authentication sources and roles.
 * Groups and Sources use wrapper elements with one child per item. Roles reads each role element
 * found directly under the user and starts as an empty list.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;

[OVData("user", "users")]
public class OVUser : OVEntity
{
    [XmlArray("groups")]
    [XmlArrayItem("group")]
    [JsonPropertyName("groups")]
    [JsonProperty("groups")]
    public List<OVGroup> Groups { get; set; }

    [XmlElement("hosts")]
    [JsonPropertyName("hosts")]
    [JsonProperty("hosts")]
    [Description("Host access rule for the user.")]
    public OVUserHosts Hosts { get; set; }

    [XmlArray("sources")]
    [XmlArrayItem("source")]
    [JsonPropertyName("sources")]
    [JsonProperty("sources")]
    [Description("Sources allowed for authentication for this user.")]
    public List<string> Sources { get; set; }

    [XmlElement("role")]
    [JsonPropertyName("role")]
    [JsonProperty("role")]
    public List<OVRole> Roles { get; set; } = new();
}
