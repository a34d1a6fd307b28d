/*
 * Holds one scan result as returned in GMP replies. It records where the result was found (host,
 * port, path), which NVT produced it, how severe it is and how sure the detection is. It also
 * holds any notes, overrides and tickets attached to it. Severity is read as a number, while the
 * original threat and original severity stay as text. Each member is mapped under the same name
 * for XmlSerializer, System.Text.Json and Newtonsoft.Json.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;
using OpenVas.Net.Data.Requests;
using OpenVas.Net.Data.Responses;

namespace OpenVas.Net.Data;

[DataContract]
public class OVReportResult : OVEntity
{
    [XmlElement("report")]
    [JsonPropertyName("report")]
    [JsonProperty("report")]
    [Description("Report the result belongs to (only when details were requested).")]
    public OVBaseIdentifiable Report { get; set; }

    [XmlElement("task")]
    [JsonPropertyName("task")]
    [JsonProperty("task")]
    [Description("Task the result applies to (only when details were requested).")]
    public OVBaseNamed Task { get; set; }
    
    [XmlElement("host")]
    [JsonPropertyName("host")]
    [JsonProperty("host")]
    [Description("The host the result applies to.")]
    public ResultAssetHost Host { get; set; }
    
    [XmlElement("port")]
    [JsonPropertyName("port")]
    [JsonProperty("port")]
    [Description("The port (location) on the host.")]
    public string Port { get; set; }
    
    [XmlElement("path")]
    [JsonPropertyName("path")]
    [JsonProperty("path")]
    [Description("The local path on the host, e.g. a file location.")]
    public string Path { get; set; }
    
    [XmlElement("nvt")]
    [JsonPropertyName("nvt")]
    [JsonProperty("nvt")]
    [Description("NVT to which result applies.")]
    public NVTResult NVT { get; set; }
    
    [XmlElement("scan_nvt_version")]
    [JsonPropertyName("scan_nvt_version")]
    [JsonProperty("scan_nvt_version")]
    [Description("Version of the NVT used in the scan.")]
    public string ScanNvtVersion { get; set; }

    [XmlElement("threat")]
    [JsonPropertyName("threat")]
    [JsonProperty("threat")]
    public string Threat { get; set; }
    
    /// <summary>
    /// Severity is a double, so XmlSerializer needs numeric text such as 5.0 in this element.
    /// OriginalSeverity below is a string and takes any text.
    /// </summary>
    [XmlElement("severity")]
    [JsonPropertyName("severity")]
    [JsonProperty("severity")]
    public double Severity { get; set; }

    [XmlElement("qod")]
    [JsonPropertyName("qod")]
    [JsonProperty("qod")]
    [Description("The quality of detection (QoD) of the result.")]
    public QoD QOD { get; set; }

    [XmlElement("original_threat")]
    [JsonPropertyName("original_threat")]
    [JsonProperty("original_threat")]
    [Description("Original threat when overridden.")]
    public string OriginalThreat { get; set; }

    [XmlElement("original_severity")]
    [JsonPropertyName("original_severity")]
    [JsonProperty("original_severity")]
    [Description("Original severity when overridden.")]
    public string OriginalSeverity { get; set; }

    [XmlElement("description")]
    [JsonPropertyName("description")]
    [JsonProperty("description")]
    [Description("Description of the result.")]
    public string Description { get; set; }

    [XmlElement("delta")]
    [JsonPropertyName("delta")]
    [JsonProperty("delta")]
    public ResultDelta Delta { get; set; }

    [XmlElement("detection")]
    [JsonPropertyName("detection")]
    [JsonProperty("detection")]
    [Description("Detection details.")]
    public ResultDetection Detection { get; set; }

    /// <summary>
    /// Notes, overrides and tickets each use a wrapper element with one child per item, for example
    /// notes containing note elements. A reply without the wrapper leaves the list unset.
    /// </summary>
    [XmlArray("notes")]
    [XmlArrayItem("note")]
    [JsonPropertyName("notes")]
    [JsonProperty("notes")]
    [Description("List of notes on the result.")]
    public List<OVNote> Notes { get; set; }

    [XmlArray("overrides")]
    [XmlArrayItem("override")]
    [JsonPropertyName("overrides")]
    [JsonProperty("overrides")]
    public List<Override> Overrides { get; set; }

    /// <summary>
    /// Tickets are read only as identifiable references, not as full OVTicket objects.
    /// </summary>
    [XmlArray("tickets")]
    [XmlArrayItem("ticket")]
    [JsonPropertyName("tickets")]
    [JsonProperty("tickets")]
    public List<OVBaseIdentifiable> Tickets { get; set; }
}
