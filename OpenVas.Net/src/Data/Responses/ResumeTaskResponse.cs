/*
 * Reuses the StartTaskResponse fields, report_id included, under the resume_task_response root.
 */
using System.Xml.Serialization;

namespace OpenVas.Net.Data.Responses;

[XmlRoot("resume_task_response")]
public class ResumeTaskResponse:StartTaskResponse
{
}
