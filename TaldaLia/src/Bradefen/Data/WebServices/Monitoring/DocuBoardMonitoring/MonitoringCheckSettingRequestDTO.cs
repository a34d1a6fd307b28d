/*
 * Request for check settings that selects by record identifier, check identifier and delete flag,
 * with paging and sort direction options.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

[DataContract]
public partial class MonitoringCheckSettingRequestDTO
{
    [DataMember]
    public virtual int I3D { get; set; }

    [DataMember]
    public virtual int CheckI3D { get; set; }

    [DataMember]
    public virtual bool IsDelete { get; set; }

    [DataMember]
    public bool IsPaging { get; set; }

    /// <summary>
    /// Page and EntriesPerPage are plain ints and default to 0 when the client does not set them.
    /// </summary>
    [DataMember]
    public int Page { get; set; }

    [DataMember]
    public int EntriesPerPage { get; set; }

    [DataMember]
    public bool SortDescending { get; set; }
}
