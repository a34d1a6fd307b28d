/*
 * Data contract for loading print settings: the report group's Guid as a string, a
 * ReportDefaultType, and the ReportDataI3D of the report data involved.
 */
using Bradefen.Data.Entities.ReportEngine;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineLoadCurrentPrintSettingsRequest))]
public class ReportEngineLoadCurrentPrintSettingsRequest
{
    [DataMember]
    public string ReportGroupGuid { get; set; }
    [DataMember]
    public ReportDefaultType DefaultType { get; set; }

    [DataMember]
    public int ReportDataI3D { get; set; }
}
