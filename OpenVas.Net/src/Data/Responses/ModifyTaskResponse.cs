/*
 * Maps modify_task_response and adds no fields to those of OVBaseResponse.
 */
using System.Xml.Serialization;

namespace OpenVas.Net.Data.Responses;

[XmlRoot("modify_task_response")]
public class ModifyTaskResponse:OVBaseResponse
{
}
