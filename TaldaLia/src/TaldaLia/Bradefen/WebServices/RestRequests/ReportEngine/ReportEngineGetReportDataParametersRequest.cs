/*
 * Data contract naming a report group to report data link and the UserID for which its parameters
 * are requested.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineGetReportDataParametersRequest))]
public class ReportEngineGetReportDataParametersRequest
{
    [DataMember]
    public int ReportGroupToReportDataID { get; set; }
    [DataMember]
    public int UserID { get; set; }
}
