using System.Text.Json.Serialization;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Newtonsoft.Json;

using OpenVas.Net.Data.Enums;

namespace OpenVas.Net.Data;

/// <summary>
/// The command for creating a task.
/// </summary>
/// 
[XmlRoot("create_task")]
[DataContract]
public class CreateTaskRequest
    : CreateNamedRequest {

    /// <summary>
    /// Whether the task should be alterable. Defaults to zero.
    /// </summary>
    /// 
    [XmlElement("alterable")]
    [JsonPropertyName("alterable")]
    [JsonProperty("alterable")]
    public bool? Alterable {
        // Nullable so the element is left out when unset; the summary's zero corresponds to false
        // for a bool.
        get;
        set;
    }

    /// <summary>
    /// The type of task.
    /// </summary>
    /// 
    [XmlElement("usage_type")]
    [JsonPropertyName("usage_type")]
    [JsonProperty("usage_type")]
    public ScanUsageType?
            UsageType {
        // Nullable enum, so no usage_type is sent unless chosen.
        get;
        set;
    } = null;

    /// <summary>
    /// The UUID of the scan config.
    /// </summary>
    /// 
    [XmlElement("config")]
    [JsonPropertyName("config")]
    [JsonProperty("config")]
    public OVBaseIdentifiable
            Config {
        get;
        set;
    } = null!;

    /// <summary>
    /// The UUID of the scan target.
    /// </summary>
    /// 
    [XmlElement("target")]
    [JsonPropertyName("target")]
    [JsonProperty("target")]
    public OVBaseIdentifiable
            ScanTarget {
        get;
        set;
    } = null!;

    /// <summary>
    /// IDs of alerts to apply to scan. Zero IDs are removed and
    /// condition, event and method are ignored.
    /// </summary>
    /// 
    [XmlElement("alert")]
    [JsonPropertyName("alert")]
    [JsonProperty("alert")]
    public List<OVBaseIdentifiable>
            Alerts {
        // XmlElement on a list writes one alert element per item with no wrapping element; a null
        // list writes none.
        get;
        set;
    } = null!;

    /// <summary>
    /// The UUID of a schedule to use for the task.
    /// </summary>
    /// 
    [XmlElement("schedule")]
    [JsonPropertyName("schedule")]
    [JsonProperty("schedule")]
    public OVBaseIdentifiable
            Schedule {
        get;
        set;
    } = null!;

    /// <summary>
    /// Hosts ordering. Defaults to sequential.
    /// </summary>
    /// 
    [XmlElement("hosts_ordering")]
    [JsonPropertyName("hosts_ordering")]
    [JsonProperty("hosts_ordering")]
    public string HostsOrdering {
        // Null by default, so no ordering element is sent unless set.
        get;
        set;
    } = null!;

    /// <summary>
    /// The UUID of a scanner to use for the task.
    /// </summary>
    /// 
    [XmlElement("scanner")]
    [JsonPropertyName("scanner")]
    [JsonProperty("scanner")]
    public OVBaseIdentifiable
            Scanner {
        get;
        set;
    } = null!;

    /// <summary>
    /// Maximum number of times the scan is allowed to be active.
    /// 
    /// Zero or less indicates no maximum.
    /// </summary>
    /// 
    [XmlElement("schedule_periods")]
    [JsonPropertyName("schedule_periods")]
    [JsonProperty("schedule_periods")]
    public int? SchedulePeriods {
        // Nullable int with a null default, so the element is omitted unless set; per the summary,
        // zero or negative means no maximum.
        get;
        set;
    } = default;

    /// <summary>
    /// Observers given text access to the task via GMP (space separated).
    /// </summary>
    /// 
    [XmlElement("observers")]
    [JsonPropertyName("observers")]
    [JsonProperty("observers")]
    public string? Observers {
        // Space-separated names in a single string.
        get;
        set;
    } = null;

    /// <summary>
    /// Name/value pairs for the task.
    /// </summary>
    /// 
    [XmlArray("preferences")]
    [JsonPropertyName("preferences")]
    [JsonProperty("preferences")]
    [XmlArrayItem("preference")]
    public List<TaskPreference>
            Preferences {
        // Initialized to an empty list, so an empty preferences wrapper is written even when no
        // preference is added.
        get;
        set;
    } = new List<TaskPreference>();
}
