/*
 * Options for a get_tasks command, each written as an attribute on the root element rather than as
 * a child element. IgnorePagination and SchedulesOnly are bools and UsageType is an enum, so
 * XmlSerializer writes all three even at their defaults. A null TaskId is left out.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.Data.Enums;

namespace OpenVas.Net.Data.Requests.Get
{
    [XmlRoot("get_tasks")]
    [DataContract]
    public class GetOVTasks: OVBaseRequest
    {
        [XmlAttribute("task_id")]
        [JsonPropertyName("task_id")]
        [JsonProperty("task_id")]
        public string TaskId { get; set; }

        [XmlAttribute("ignore_pagination")]
        [JsonPropertyName("ignore_pagination")]
        [JsonProperty("ignore_pagination")]
        public bool IgnorePagination { get; set; }

        [XmlAttribute("schedules_only")]
        [JsonPropertyName("schedules_only")]
        [JsonProperty("schedules_only")]
        public bool SchedulesOnly { get; set; }

        [XmlAttribute("usage_type")]
        [JsonPropertyName("usage_type")]
        [JsonProperty("usage_type")]
        public ScanUsageType UsageType { get; set; }
    }
}
