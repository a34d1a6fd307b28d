/*
 * Data contract naming a report by ReportID, with an optional GroupID that may be left null.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineDeleteReportRequest))]
public class ReportEngineDeleteReportRequest
{
    [DataMember]
    public int ReportID { get; set; }
    [DataMember]
    public int? GroupID { get; set; }
}
