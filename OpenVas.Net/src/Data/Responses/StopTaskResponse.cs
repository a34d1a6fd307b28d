/*
 * Maps stop_task_response and has no fields beyond those of OVBaseResponse.
 */
using System.Xml.Serialization;

namespace OpenVas.Net.Data.Responses;

[XmlRoot("stop_task_response")]
public class StopTaskResponse:OVBaseResponse
{
}
