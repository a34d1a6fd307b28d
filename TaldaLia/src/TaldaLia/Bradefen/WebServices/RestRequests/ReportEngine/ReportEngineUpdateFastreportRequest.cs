/*
 * Data contract pairing a ReportDataDTO with a separate Report string, so both travel together in
 * one update request.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineUpdateFastreportRequest))]
public class ReportEngineUpdateFastreportRequest
{
    [DataMember]
    public global::Bradefen.Data.Webservices.ReportEngine.ReportDataDTO ReportData { get; set; }
    [DataMember]
    public string Report { get; set; }
}
