/*
 * Filter for child entries of check template maps, by record or parent map identifier, with paging
 * and sort direction.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

[DataContract]
public partial class MonitoringCheckTemplateToChildMapFilter
{
    [DataMember]
    public virtual int I3D { get; set; }

    /// <summary>
    /// An int, so leaving it unset sends 0.
    /// </summary>
    [DataMember]
    public virtual int CheckTemplateMapI3D { get; set; }

    [DataMember]
    public bool IsPaging { get; set; }

    [DataMember]
    public int Page { get; set; }

    [DataMember]
    public int EntriesPerPage { get; set; }

    [DataMember]
    public bool SortDescending { get; set; }
}
