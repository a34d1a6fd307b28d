/*
 * Data contract for a report group's export setting: the GroupID, an Active flag, and the target
 * Path and FileName as strings.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineSaveGroupExportDatenRequest))]
public class ReportEngineSaveGroupExportDatenRequest
{
    [DataMember]
    public int GroupID { get; set; }
    [DataMember]
    public bool Active { get; set; }
    [DataMember]
    public string Path { get; set; }
    [DataMember]
    public string FileName { get; set; }
}
