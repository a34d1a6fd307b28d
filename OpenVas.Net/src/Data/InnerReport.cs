/*
 * Describes the body of a scan or assets report as read from GMP XML or JSON, with one property
 * per element or attribute. Each member carries a name for XmlSerializer, System.Text.Json and
 * Newtonsoft.Json, so the same object can be read from or written to any of the three. It is
 * nested under OVReport.Report. Its Task property holds a full OVTask, which can in turn hold
 * OVReport objects, so the types refer back to each other. How deep one object goes depends only
 * on the input.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;
using System.ComponentModel;

[DataContract]
public class InnerReport : OVBaseIdentifiable
{
    /// <summary>
    /// Type is read as an attribute of the report element, not a child element. Being a string, it
    /// accepts any text, not just the two values named in its description.
    /// </summary>
    [XmlAttribute("type")]
    [JsonPropertyName("type")]
    [JsonProperty("type")]
    [Description("\"scan\" or \"assets\"")]
    public string Type { get; set; }

    [XmlElement("gmp")]
    [JsonPropertyName("gmp")]
    [JsonProperty("gmp")]
    [Description("Information of the GMP server.")]
    public ScanReportGMP Gmp { get; set; }

    [XmlElement("report_format")]
    [JsonPropertyName("report_format")]
    [JsonProperty("report_format")]
    public ScanReportFormat ReportFormat { get; set; }

    [XmlElement("sort")]
    [JsonPropertyName("sort")]
    [JsonProperty("sort")]
    [Description("Result sorting information.")]
    public SortingProperties Sort { get; set; }

    /// <summary>
    /// The XML element is plural "filters" while the property is Filter; one ResultFilter is read
    /// from that single element.
    /// </summary>
    [XmlElement("filters")]
    [JsonPropertyName("filters")]
    [JsonProperty("filters")]
    [Description("Result filtering information.")]
    public ResultFilter Filter { get; set; }

    [XmlElement("delta")]
    [JsonPropertyName("delta")]
    [JsonProperty("delta")]
    public ReportDelta Delta { get; set; }

    [XmlElement("timezone")]
    [JsonPropertyName("timezone")]
    [JsonProperty("timezone")]
    [Description("Name of timezone used for dates.")]
    public string TimeZone { get; set; }

    [XmlElement("timezone_abbrev")]
    [JsonPropertyName("timezone_abbrev")]
    [JsonProperty("timezone_abbrev")]
    [Description("Abbreviation used for timezone.")]
    public string TimeZoneAbbrev { get; set; }

    /// <summary>
    /// XmlArray with XmlArrayItem expects a &lt;permissions&gt; wrapper whose &lt;permission&gt;
    /// children each become one NamedField. If the wrapper is absent, the list is left unset.
    /// </summary>
    [XmlArray("permissions")]
    [XmlArrayItem("permission")]
    [JsonPropertyName("permissions")]
    [JsonProperty("permissions")]
    [Description("Permissions that the current user has on the element.")]
    public List<NamedField> Permissions { get; set; }

    [XmlElement("user_tags")]
    [JsonPropertyName("user_tags")]
    [JsonProperty("user_tags")]
    [Description("Info on tags attached to the element.")]
    public UserTagsGroup UserTags { get; set; }

    [XmlElement("scan_run_status")]
    [JsonPropertyName("scan_run_status")]
    [JsonProperty("scan_run_status")]
    [Description("Run status of task scan at time of report.")]
    public string ScanRunStatus { get; set; }

    [XmlElement("result_count")]
    [JsonPropertyName("result_count")]
    [JsonProperty("result_count")]
    [Description("Counts of results produced by scan.")]
    public ReportResultCount ResultCount { get; set; }

    [XmlElement("severity")]
    [JsonPropertyName("severity")]
    [JsonProperty("severity")]
    public ReportResultDetail Severity { get; set; }

    [XmlElement("task")]
    [JsonPropertyName("task")]
    [JsonProperty("task")]
    public OVTask Task { get; set; }

    [XmlElement("ports")]
    [JsonPropertyName("ports")]
    [JsonProperty("ports")]
    public ReportPortList PortList { get; set; }

    [XmlElement("results")]
    [JsonPropertyName("results")]
    [JsonProperty("results")]
    public ReportResults ResultsInfo { get; set; }

    [XmlElement("hosts")]
    [JsonPropertyName("hosts")]
    [JsonProperty("hosts")]
    public ReportHostCount HostCount { get; set; }

    /// <summary>
    /// The five ReportCountDetail properties from here on (closed CVEs, vulnerabilities, operating
    /// systems, applications, SSL certificates) share one shape, so a change to ReportCountDetail
    /// affects all five.
    /// </summary>
    [XmlElement("closed_cves")]
    [JsonPropertyName("closed_cves")]
    [JsonProperty("closed_cves")]
    [Description("Details of closed CVEs.")]
    public ReportCountDetail ClosedCVES { get; set; }

    [XmlElement("vulns")]
    [JsonPropertyName("vulns")]
    [JsonProperty("vulns")]
    [Description("Details of vulnerabilities.")]
    public ReportCountDetail Vulnerabilities { get; set; }

    [XmlElement("os")]
    [JsonPropertyName("os")]
    [JsonProperty("os")]
    [Description("Details of operating systems.")]
    public ReportCountDetail OperatingSystems { get; set; }

    [XmlElement("apps")]
    [JsonPropertyName("apps")]
    [JsonProperty("apps")]
    [Description("Details of applications.")]
    public ReportCountDetail Applications { get; set; }

    [XmlElement("ssl_certs")]
    [JsonPropertyName("ssl_certs")]
    [JsonProperty("ssl_certs")]
    [Description("Details of SSL certificates.")]
    public ReportCountDetail SSLCertificates { get; set; }

    /// <summary>
    /// XmlElement on a list, unlike XmlArray above, reads each &lt;host&gt; child sitting directly
    /// under the report with no wrapper, so every repeated host element adds one ReportHost. The
    /// "hosts" element is a separate thing and goes to HostCount.
    /// </summary>
    [XmlElement("host")]
    [JsonPropertyName("host")]
    [JsonProperty("host")]
    public List<ReportHost> Hosts { get; set; }

    /// <summary>
    /// This uses the same flattened mapping: each tls_certificates element directly under the
    /// report adds one TLSCertificate.
    /// </summary>
    [XmlElement("tls_certificates")]
    [JsonPropertyName("tls_certificates")]
    [JsonProperty("tls_certificates")]
    public List<TLSCertificate> TLSCerts { get; set; }

    /// <summary>
    /// These three DateTime properties are not nullable, so XmlSerializer needs the element text in
    /// xs:dateTime form. When an element is absent, the property keeps DateTime's default value.
    /// </summary>
    [XmlElement("timestamp")]
    [JsonPropertyName("timestamp")]
    [JsonProperty("timestamp")]
    [Description("The time the scan was requested.")]
    public DateTime TimeStamp { get; set; }

    [XmlElement("scan_start")]
    [JsonPropertyName("scan_start")]
    [JsonProperty("scan_start")]
    [Description("Start time of scan.")]
    public DateTime Start { get; set; }

    [XmlElement("scan_end")]
    [JsonPropertyName("scan_end")]
    [JsonProperty("scan_end")]
    [Description("End time of scan.")]
    public DateTime End { get; set; }

    [XmlElement("errors")]
    [JsonPropertyName("errors")]
    [JsonProperty("errors")]
    public ReportErrors Errors { get; set; }
}
