/*
 * Data contract that asks for the report data of one report, by ReportID.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineGetReportDataRequest))]
public class ReportEngineGetReportDataRequest
{
    [DataMember]
    public int ReportID { get; set; }
}
