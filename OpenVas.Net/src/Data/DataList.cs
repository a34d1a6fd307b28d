/*
 * Carries a start and max pair as XML attributes and JSON keys; the pair has no DataMember marks.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[DataContract]
public class DataList
{
    [JsonProperty("start")]
    [JsonPropertyName("start")]
    [XmlAttribute("start")]
    public int Start { get; set; }

    [JsonProperty("max")]
    [JsonPropertyName("max")]
    [XmlAttribute("max")]
    public int Max { get; set; }
}
