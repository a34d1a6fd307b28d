/*
 * Describes one port range with an id, a comment, start and end ports and a port type, and renders
 * itself as a short text form.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.Data.Enums;

namespace OpenVas.Net.Data;

[DataContract, XmlRoot]
public class OVPortRange : OVBaseIdentifiable
{
    [JsonProperty("comment")]
    [JsonPropertyName("comment")]
    [XmlElement("comment")]
    [DataMember]
    public string Comment { get; set; }

    [JsonProperty("start")]
    [JsonPropertyName("start")]
    [XmlElement("start")]
    [DataMember]
    public int Start { get; set; }

    [JsonProperty("end")]
    [JsonPropertyName("end")]
    [XmlElement("end")]
    [DataMember]
    public int End { get; set; }

    [JsonProperty("type")]
    [JsonPropertyName("type")]
    [XmlElement("type")]
    [DataMember]
    public PortType Type { get; set; }

    public override string ToString()
    { 
        // Only TCP maps to T, and every other PortType gives U. Example: a TCP range from 20 to 25
        // gives "T:20-25".
        var portType = Type == PortType.TCP ? "T" : "U";
        return portType + ":" + Start + "-" + End;

    }
}
