/*
 * Data contract pairing one ReportDataQueryDTO with the ReportDataID of the report data it is
 * saved under.
 */
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineSaveQueryRequest))]
public class ReportEngineSaveQueryRequest
{
    [DataMember]
    public ReportDataQueryDTO Query { get; set; }
    [DataMember]
    public int ReportDataID { get; set; }
}
