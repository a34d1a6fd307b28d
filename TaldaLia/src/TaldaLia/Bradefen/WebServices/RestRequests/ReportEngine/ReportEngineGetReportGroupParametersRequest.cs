/*
 * Data contract naming a report group by GroupGuid, which is sent here as a string, not as a Guid.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineGetReportGroupParametersRequest))]
public class ReportEngineGetReportGroupParametersRequest
{
    [DataMember]
    public string GroupGuid { get; set; }
}
