/*
 * Three slim task views built on OVBaseNamed: one with its schedule and run limit, one with status
 * and progress, and one with its permissions wrapped as permission items.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

public class OVTask_Minimal : OVBaseNamed
{
    [XmlElement("schedule")]
    [JsonPropertyName("schedule")]
    [JsonProperty("schedule")]
    [Description("When the task will run.")]
    public OVSchedule Schedule { get; set; }

    [XmlElement("schedule_periods")]
    [JsonPropertyName("schedule_periods")]
    [JsonProperty("schedule_periods")]
    [Description("A limit to the number of times the task will be scheduled, or 0 for no limit.")]
    public int SchedulePeriods { get; set; }
}

public class OVTaskStatus : OVBaseNamed
{
    [XmlElement("status")]
    [JsonPropertyName("status")]
    [JsonProperty("status")]
    public string Status { get; set; }

    /// <summary>
    /// A plain int with no range check here; a missing element leaves 0.
    /// </summary>
    [XmlElement("progress")]
    [JsonPropertyName("progress")]
    [JsonProperty("progress")]
    public int Progress { get; set; }
}

public class OVTaskScheduled : OVBaseNamed
{
    [XmlArray("permissions")]
    [XmlArrayItem("permission")]
    [JsonPropertyName("permissions")]
    [JsonProperty("permissions")]
    public List<NamedField> Permissions { get; set; }
}
