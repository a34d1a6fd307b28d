/*
 * Data contract pairing a ReportDataDTO with the ReportGroupI3D of the group it is saved into.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineSaveReportDataRequest))]
public class ReportEngineSaveReportDataRequest
{
    [DataMember]
    public global::Bradefen.Data.Webservices.ReportEngine.ReportDataDTO Report { get; set; }
    [DataMember]
    public int ReportGroupI3D { get; set; }

}
