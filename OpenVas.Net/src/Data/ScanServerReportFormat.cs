/*
 * Nests a single name and value parameter under a report format. Param is one object rather than a
 * list, and both of its values stay strings.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[DataContract]
public class ScanReportFormat
{
    [JsonProperty("param")]
    [JsonPropertyName("param")]
    [XmlElement("param")]
    public ReportFormatParam Param { get; set; }
}

[DataContract]
public class ReportFormatParam
{
    [JsonProperty("name")]
    [JsonPropertyName("name")]
    [XmlElement("name")]
    public string Name { get; set; }

    [JsonProperty("value")]
    [JsonPropertyName("value")]
    [XmlElement("value")]
    public string Value { get; set; }
}
