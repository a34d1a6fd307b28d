/*
 * Data contract naming one report by ReportID and the single group, by GroupID, it is activated
 * in.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineSetReportAsActivatedRequest))]
public class ReportEngineSetReportAsActivatedRequest
{
    [DataMember]
    public int ReportID { get; set; }
    [DataMember]
    public int GroupID { get; set; }
}
