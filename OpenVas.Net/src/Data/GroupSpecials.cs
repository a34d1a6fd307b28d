/*
 * Wraps one string carried in a full element in XML and JSON.
 */
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

public class GroupSpecials
{
    [JsonProperty("full")]
    [JsonPropertyName("full")]
    [XmlElement("full")]
    public string Full { get; set; }
}
