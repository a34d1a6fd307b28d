/*
 * Pairs a name with an action string, both carried as XML attributes and as JSON keys of the same
 * names.
 */
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

public class FileProperties
{
    [JsonProperty("name")]
    [JsonPropertyName("name")]
    [XmlAttribute("name")]
    public string Name { get; set; }

    [JsonProperty("action")]
    [JsonPropertyName("action")]
    [XmlAttribute("action")]
    public string Action { get; set; }
}
