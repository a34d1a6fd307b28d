/*
 * Data contract naming a report, its report-to-group link and a list of settings IDs, so several
 * print settings are removed in one request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineDeletePrintSettingsRequest))]
public class ReportEngineDeletePrintSettingsRequest
{
    [DataMember]
    public int ReportID { get; set; }
    [DataMember]
    public int ReportToGroupID { get; set; }
    [DataMember]
    public List<int> SettingsIDs { get; set; }
}
