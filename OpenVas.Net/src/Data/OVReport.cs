/*
 * Models the outer report element of a GMP reply. The format id, extension, content type and type
 * are read as attributes of the report element. The task, the report format and the nested report
 * body are child elements, and the body is an InnerReport.
 */
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;

[XmlRoot("report")]
[DataContract]
[OVData("report", "reports")]
public class OVReport : OVEntity
{
    [XmlAttribute("format_id")]
    [JsonPropertyName("format_id")]
    [JsonProperty("format_id")]
    public string FormatId { get; set; }

    [XmlAttribute("extension")]
    [JsonPropertyName("extension")]
    [JsonProperty("extension")]
    public string Extension { get; set; }

    [XmlAttribute("content_type")]
    [JsonPropertyName("content_type")]
    [JsonProperty("content_type")]
    public string ContentType { get; set; }

    [XmlAttribute("type")]
    [JsonPropertyName("type")]
    [JsonProperty("type")]
    public string Type { get; set; }

    [XmlElement("task")]
    [JsonPropertyName("task")]
    [JsonProperty("task")]
    public OVBaseNamed Task { get; set; }

    [XmlElement("report_format")]
    [JsonPropertyName("report_format")]
    [JsonProperty("report_format")]
    public OVBaseNamed ReportFormat { get; set; }

    /// <summary>
    /// The child element has the same name as the root, so the XML reads as a report element inside
    /// a report element, with the contents in the inner one.
    /// </summary>
    [XmlElement("report")]
    [JsonPropertyName("report")]
    [JsonProperty("report")]
    public InnerReport Report { get; set; }
}
