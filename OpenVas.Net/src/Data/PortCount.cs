/*
 * Holds port totals for all, TCP and UDP as child elements. Missing elements read as zero, and
 * nothing here checks that All equals TCP plus UDP.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[DataContract, XmlRoot]
public class PortCount
{
    [JsonProperty("all")]
    [JsonPropertyName("all")]
    [XmlElement("all")]
    [DataMember]
    public int All { get; set; }

    [JsonProperty("tcp")]
    [JsonPropertyName("tcp")]
    [XmlElement("tcp")]
    [DataMember]
    public int TCP { get; set; }

    [JsonProperty("udp")]
    [JsonPropertyName("udp")]
    [XmlElement("udp")]
    [DataMember]
    public int UDP { get; set; }
}
