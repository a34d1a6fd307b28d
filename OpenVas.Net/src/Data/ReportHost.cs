/*
 * Data shapes for one host within a scan report, bound by XmlSerializer and by both JSON libraries
 * through matching names. ReportHost holds the host's address, asset link, scan times, page-level
 * port and result counts, and a flat list of details, each of which names its source. PageCount is
 * the building block for counts: ReportHostResultCount inherits its page value and adds one
 * PageCount per result level. ReportHostCount adds optional start and max attributes that are
 * written only once a start has been set.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[DataContract]
public class ReportHost
{
    [XmlAttribute("ip")]
    [JsonPropertyName("ip")]
    [JsonProperty("ip")]
    [Description("IP address of host.")]
    public string IP { get; set; }

    [XmlElement("asset")]
    [JsonPropertyName("asset")]
    [JsonProperty("asset")]
    [Description("Asset linked to host.")]
    public AssetLink Asset { get; set; }

    /// <summary>
    /// Start and End are not nullable, so a missing element leaves DateTime.MinValue, and element
    /// text that is present must parse as xs:dateTime.
    /// </summary>
    [XmlElement("start")]
    [JsonPropertyName("start")]
    [JsonProperty("start")]
    [Description("Scan start time for this host.")]
    public DateTime Start { get; set; }

    [XmlElement("end")]
    [JsonPropertyName("end")]
    [JsonProperty("end")]
    [Description("Scan end time for this host.")]
    public DateTime End { get; set; }

    [XmlElement("port_count")]
    [JsonPropertyName("port_count")]
    [JsonProperty("port_count")]
    [Description("Number of ports of current host on current page.")]
    public PageCount PortCount { get; set; }
    
    [XmlElement("result_count")]
    [JsonPropertyName("result_count")]
    [JsonProperty("result_count")]
    public ReportHostResultCount ResultCount { get; set; }
    
    /// <summary>
    /// Without an XmlArray wrapper, each detail element directly under the host becomes one list
    /// entry, kept in document order.
    /// </summary>
    [XmlElement("detail")]
    [JsonPropertyName("detail")]
    [JsonProperty("detail")]
    public List<ReportHostDetail> Details { get; set; }
}

[DataContract]
public class PageCount
{
    [XmlElement("page")]
    [JsonPropertyName("page")]
    [JsonProperty("page")]
    public int Page { get; set; }
}

[DataContract]
public class ReportHostResultCount : PageCount
{
    [XmlElement("hole")]
    [JsonPropertyName("hole")]
    [JsonProperty("hole")]
    [Description("Number of 'hole' results (level 'High').")]
    public PageCount Hole { get; set; }
    
    [XmlElement("warning")]
    [JsonPropertyName("warning")]
    [JsonProperty("warning")]
    [Description("Number of 'warning' results (level 'Medium').")]
    public PageCount Warning { get; set; }
    
    [XmlElement("info")]
    [JsonPropertyName("info")]
    [JsonProperty("info")]
    [Description("Number of 'info' results (level 'Low').")]
    public PageCount Info { get; set; }
    
    [XmlElement("log")]
    [JsonPropertyName("log")]
    [JsonProperty("log")]
    [Description("Number of 'log' results.")]
    public PageCount Log { get; set; }
    
    [XmlElement("false_positive")]
    [JsonPropertyName("false_positive")]
    [JsonProperty("false_positive")]
    [Description("Number of 'false positive' results.")]
    public PageCount FalsePositive { get; set; }
}

[DataContract]
public class ReportHostDetail
{
    [XmlElement("name")]
    [JsonPropertyName("name")]
    [JsonProperty("name")]
    [Description("The name of the detail.")]
    public string Name { get; set; }
    
    [XmlElement("value")]
    [JsonPropertyName("value")]
    [JsonProperty("value")]
    [Description("The value of the detail.")]
    public string Value { get; set; }
    
    [XmlElement("source")]
    [JsonPropertyName("source")]
    [JsonProperty("source")]
    [Description("Where the detail comes from.")]
    public ReportHostDetailSource Source { get; set; }
    
    [XmlElement("extra")]
    [JsonPropertyName("extra")]
    [JsonProperty("extra")]
    [Description("Extra info (NVT CVSS for closed CVE results).")]
    public string Extra { get; set; }
}

[DataContract]
public class ReportHostDetailSource
{
    [XmlElement("type")]
    [JsonPropertyName("type")]
    [JsonProperty("type")]
    [Description("The type of the detail source.")]
    public string Type { get; set; }
    
    [XmlElement("name")]
    [JsonPropertyName("name")]
    [JsonProperty("name")]
    [Description("The name of the detail source.")]
    public string Name { get; set; }
    
    [XmlElement("description")]
    [JsonPropertyName("description")]
    [JsonProperty("description")]
    [Description("A description of the detail source.")]
    public string Description { get; set; }
}

[DataContract]
public class ReportHostCount : ReportCountDetail
{
    /// <summary>
    /// XmlSerializer and Json.NET call ShouldSerializeStart and ShouldSerializeMax to decide
    /// whether to write each property; System.Text.Json does not use them. Both methods test only
    /// Start. With Start 0, both attributes are written; with the default of -1, neither is.
    /// </summary>
    public bool ShouldSerializeStart()
    {
        return Start >= 0;
    }

    public bool ShouldSerializeMax()
    {
        return Start >= 0;
    }

    [XmlAttribute("start")]
    [JsonPropertyName("start")]
    [JsonProperty("start")]
    public int Start { get; set; } = -1;

    [XmlAttribute("max")]
    [JsonPropertyName("max")]
    [JsonProperty("max")]
    public int Max { get; set; } = -1;
}
