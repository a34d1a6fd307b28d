/*
 * Data contract pairing the ReportID of an existing report with the NewName it is given.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineRenameReportRequest))]
public class ReportEngineRenameReportRequest
{
    [DataMember]
    public int ReportID { get; set; }
    [DataMember]
    public string NewName { get; set; }
}
