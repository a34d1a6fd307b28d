/*
 * Data contract moving one report data entry, by ReportDataID, from SourceGroupID to
 * TargetGroupID, both given as plain group IDs.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineMoveReportDataToGroupRequest))]
public class ReportEngineMoveReportDataToGroupRequest
{
    [DataMember]
    public int ReportDataID { get; set; }
    [DataMember]
    public int SourceGroupID { get; set; }
    [DataMember]
    public int TargetGroupID { get; set; }
}
