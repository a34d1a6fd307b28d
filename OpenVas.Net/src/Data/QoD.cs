/*
 * Holds a quality of detection value and type, both as strings, so a numeric value is kept as the
 * text received.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[XmlRoot("qod"), DataContract]
[Description("Quality of Detection.")]
public class QoD
{
    [JsonProperty("value")]
    [JsonPropertyName("value")]
    [XmlElement("value")]
    [Description("The value of the QoD.")]
    public string Value { get; set; }

    [JsonProperty("type")]
    [JsonPropertyName("type")]
    [XmlElement("type")]
    [Description("The type of the QoD.")]
    public string Type { get; set; }
}
