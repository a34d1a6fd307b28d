/*
 * Data contract wrapping a single ReportDefaultToGroupDTO, so the whole default-reports-to-group
 * record travels as one member.
 */
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineSaveDefaultReportsToGroupRequest))]
public class ReportEngineSaveDefaultReportsToGroupRequest
{
    [DataMember]
    public ReportDefaultToGroupDTO DefaultReportsToGroup { get; set; }
}
