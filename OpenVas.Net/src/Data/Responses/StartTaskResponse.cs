using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data.Responses;

/// <summary>
/// Reply to starting a task; ResumeTaskResponse reuses this shape under its own root.
/// </summary>
[XmlRoot("start_task_response")]
public class StartTaskResponse: OVBaseResponse
{
    /// <summary>
    /// The UUID of the report of the started task.
    /// 
    /// This tag is deprecated, because any report ID can only
    /// be requested after the task has already started. The ID
    /// is useless, unless the task has already started.
    /// </summary>
    [XmlElement("report_id")]
    [JsonPropertyName("report_id")]
    [JsonProperty("report_id")]
    public string ReportID { get; set; }
}
