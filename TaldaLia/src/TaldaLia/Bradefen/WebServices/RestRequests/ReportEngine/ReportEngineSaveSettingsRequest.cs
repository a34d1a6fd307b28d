/*
 * Data contract wrapping a single ReportDataSettingsDTO, sent as the only member of the request.
 */
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineSaveSettingsRequest))]
public class ReportEngineSaveSettingsRequest
{
    [DataMember]
    public ReportDataSettingsDTO SettingsDTO { get; set; }
}
