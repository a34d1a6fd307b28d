/*
 * Role entity that adds only the users who hold the role.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;

[OVData("role", "roles")]
public class OVRole : OVEntity
{
    
    /// <summary>
    /// Kept as one comma-separated string; nothing in this class splits it.
    /// </summary>
    [XmlElement("users")]
    [JsonPropertyName("users")]
    [JsonProperty("users")]
    [Description("A comma-separated list of the users who have this role.")]
    public string Users { get; set; }
}
