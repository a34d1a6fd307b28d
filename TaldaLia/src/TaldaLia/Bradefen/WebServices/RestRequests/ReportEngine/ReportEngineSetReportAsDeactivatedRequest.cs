/*
 * Data contract naming one report, a list of group IDs it is deactivated in, and a LastReport
 * flag; unlike activation, it takes many groups at once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineSetReportAsDeactivatedRequest))]
public class ReportEngineSetReportAsDeactivatedRequest
{
    [DataMember]
    public int ReportID { get; set; }
    [DataMember]
    public List<int> GroupIDs { get; set; }
    [DataMember]
    public bool LastReport { get; set; }
}
