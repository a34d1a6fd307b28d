/*
 * Data contract that asks for all settings of one report-to-group link, given by ReportToGroupID.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineGetCompleteReportToGroupSettingsRequest))]
public class ReportEngineGetCompleteReportToGroupSettingsRequest
{
    [DataMember]
    public int ReportToGroupID { get; set; }
}
