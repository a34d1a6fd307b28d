/*
 * Task-control request bodies: each subclass only sets the root element name, and every one sends
 * the target task's ID as its task_id attribute.
 */
using System.Text.Json.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

public abstract class TaskCmd : OVBaseRequest
{
    [XmlAttribute("task_id")]
    [JsonPropertyName("task_id")]
    [JsonProperty("task_id")]
    public string TaskId { get; set; }
}

[XmlRoot("start_task")]
public class CmdStartTask : TaskCmd
{
}

[XmlRoot("stop_task")]
public class CmdStopTask : TaskCmd
{
}

[XmlRoot("resume_task")]
public class CmdResumeTask : TaskCmd
{
}
