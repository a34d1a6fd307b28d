/*
 * Models a scan task as GMP returns it. It covers status and progress, the config, target,
 * scanner, alert and schedule the task uses, counts and trend from past runs, and the current and
 * last reports. Reports are held through ReportHolder, so that a report element nested in
 * current_report or last_report maps to an OVReport. Observers and Preferences start non-null, so
 * they are usable after deserialization even when the reply omits those elements.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;
using OpenVas.Net.Data.Enums;
using OpenVas.Net.Data.Requests;
using OpenVas.Net.Data.Responses;

namespace OpenVas.Net.Data;

[OVData("task", "tasks")]
[DataContract]
public class OVTask : OVEntity
{
    [XmlElement("status")]
    [JsonPropertyName("status")]
    [JsonProperty("status")]
    public OVTaskStatus Status { get; set; }

    /// <summary>
    /// Progress, SchedulePeriods, Finished, AverageDuration and ResultCount are plain ints, so
    /// XmlSerializer needs integer text in each of those elements.
    /// </summary>
    [XmlElement("progress")]
    [JsonPropertyName("progress")]
    [JsonProperty("progress")]
    public int Progress { get; set; }

    /// <summary>
    /// Alterable is an XML attribute of the task element, not a child. XmlSerializer reads it as
    /// xs:boolean, so both "1" and "true" map to true.
    /// </summary>
    [XmlAttribute("alterable")]
    [JsonPropertyName("alterable")]
    [JsonProperty("alterable")]
    public bool Alterable { get; set; }

    [XmlElement("usage_type")]
    [JsonPropertyName("usage_type")]
    [JsonProperty("usage_type")]
    public string UsageType { get; set; }


    [XmlElement("config")]
    [JsonPropertyName("config")]
    [JsonProperty("config")]
    public OVConfig Config { get; set; }

    [XmlElement("target")]
    [JsonPropertyName("target")]
    [JsonProperty("target")]
    public OVTarget Target { get; set; }

    [XmlElement("hosts_ordering")]
    [JsonPropertyName("hosts_ordering")]
    [JsonProperty("hosts_ordering")]
    public string HostsOrdering { get; set; }

    [XmlElement("scanner")]
    [JsonPropertyName("scanner")]
    [JsonProperty("scanner")]
    public OVScanner Scanner { get; set; }

    [XmlElement("alert")]
    [JsonPropertyName("alert")]
    [JsonProperty("alert")]

    public OVAlert Alert { get; set; }

    [XmlElement("schedule")]
    [JsonPropertyName("schedule")]
    [JsonProperty("schedule")]
    public OVSchedule Schedule { get; set; }

    [XmlElement("schedule_periods")]
    [JsonPropertyName("schedule_periods")]
    [JsonProperty("schedule_periods")]
    public int SchedulePeriods { get; set; }

    [XmlElement("report_count")]
    [JsonPropertyName("report_count")]
    [JsonProperty("report_count")]
    public Count ReportCount { get; set; }

    [XmlElement("finished")]
    [JsonPropertyName("finished")]
    [JsonProperty("finished")]
    public int Finished { get; set; }

    [XmlElement("trend")]
    [JsonPropertyName("trend")]
    [JsonProperty("trend")]
    public string Trend { get; set; }

    [XmlElement("current_report")]
    [JsonPropertyName("current_report")]
    [JsonProperty("current_report")]
    public ReportHolder CurrentReport { get; set; }

    [XmlElement("last_report")]
    [JsonPropertyName("last_report")]
    [JsonProperty("last_report")]
    public ReportHolder LastReport { get; set; }

    [XmlElement("average_duration")]
    [JsonPropertyName("average_duration")]
    [JsonProperty("average_duration")]
    public int AverageDuration { get; set; }

    [XmlElement("result_count")]
    [JsonPropertyName("result_count")]
    [JsonProperty("result_count")]
    public int ResultCount { get; set; }

    /// <summary>
    /// Observers is a single OVUser, not a list, and starts as a new instance rather than null.
    /// </summary>
    [XmlElement("observers")]
    [JsonPropertyName("observers")]
    [JsonProperty("observers")]
    public OVUser Observers { get; set; } = new();

    [XmlArray("preferences")]
    [XmlArrayItem("preference")]
    [JsonPropertyName("preferences")]
    [JsonProperty("preferences")]
    public List<TaskPreference> Preferences { get; set; } = new();



    /// <summary>
    /// Adds the extra element level between current_report or last_report and the report element
    /// each one contains.
    /// </summary>
    [DataContract]
    public class ReportHolder
    {
        [XmlElement("report")]
        [JsonPropertyName("report")]
        [JsonProperty("report")]
        public OVReport Report { get; set; }
    }
}
