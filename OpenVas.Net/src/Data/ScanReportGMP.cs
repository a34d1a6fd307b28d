/*
 * Holds a version string read from a version child element, kept as text.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[DataContract]
public class ScanReportGMP
{
    [JsonProperty("version")]
    [JsonPropertyName("version")]
    [XmlElement("version")]
    public string Version { get; set; }
}
