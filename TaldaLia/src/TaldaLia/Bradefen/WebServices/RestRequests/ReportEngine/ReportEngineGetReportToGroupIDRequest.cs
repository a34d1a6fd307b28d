/*
 * Data contract pairing a GroupID with a ReportDataID, the two keys used to look up the link
 * between them.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineGetReportToGroupIDRequest))]
public class ReportEngineGetReportToGroupIDRequest
{
    [DataMember]
    public int GroupID { get; set; }
    [DataMember]
    public int ReportDataID { get; set; }
}
