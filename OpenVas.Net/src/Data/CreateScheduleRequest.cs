using System.Text.Json.Serialization;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Newtonsoft.Json;

using OpenVas.Net.Data;

namespace OpenVas.Net.Data;

/// <summary>
/// The command for creating a schedule for task execution.
/// </summary>
/// 
[XmlRoot("create_schedule")]
[DataContract()]
public class CreateScheduleRequest
    : CreateNamedRequest {

    /// <summary>
    /// Schedule times in ICalendar format.
    /// </summary>
    /// 
    [XmlElement("iCalendar")]
    [JsonPropertyName("iCalendar")]
    [JsonProperty("iCalendar")]
    public string
            ICalendar {
        // The XML element name keeps the mixed-case iCalendar spelling; XML names are
        // case-sensitive, so renaming it changes the wire format.
        get;
        set;
    } = string.Empty;

    /// <summary>
    /// The time zone used by the schedule.
    /// </summary>
    /// 
    [XmlElement("timezone")]
    [JsonPropertyName("timezone")]
    [JsonProperty("timezone")]
    public string
            TimeZone {
        // Defaults to empty rather than null, so a timezone element is always written even when
        // unset.
        get;
        set;
    } = string.Empty;
}
