/*
 * Holds a solution's type and method as free-text strings under a solution XML root, with the same
 * names in JSON. Neither string is checked against a fixed set.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[XmlRoot("solution")]
public class NVTSolution
{
    [JsonProperty("type")]
    [JsonPropertyName("type")]
    [XmlElement("type")]
    [Description("The solution type, for example 'VendorFix'")]
    public string Type { get; set; }

    [JsonProperty("method")]
    [JsonPropertyName("method")]
    [XmlElement("method")]
    [Description("The solution method, for example 'DebianAPTUpgrade'")]
    public string Method { get; set; }
}
