/*
 * Schedule entity holding raw iCalendar text, a time zone name and the tasks that use the
 * schedule, which XML wraps in a tasks element of task items.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;
namespace OpenVas.Net.Data;

[DataContract]
[OVData("schedule", "schedules")]
    public class OVSchedule : OVEntity
    {

        /// <summary>
        /// Stored as unparsed text; this class does not interpret the calendar data.
        /// </summary>
        [XmlElement("icalendar")]
        [JsonPropertyName("icalendar")]
        [JsonProperty("icalendar")]
        public string ICalendarData { get; set; }

        [XmlElement("timezone")]
        [JsonPropertyName("timezone")]
        [JsonProperty("timezone")]
        public string TimeZone { get; set; }

        [XmlArray("tasks")]
        [XmlArrayItem("task")]
        [JsonPropertyName("tasks")]
        [JsonProperty("tasks")]
        public List<OVNamedWithPermissions> Tasks { get; set; }
    }
