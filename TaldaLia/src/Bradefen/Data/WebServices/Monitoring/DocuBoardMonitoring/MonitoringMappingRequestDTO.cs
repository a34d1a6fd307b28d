/*
 * Request for monitoring mappings that can select by record, check, department, customer, employee
 * or department mapping. It also has a child-data flag and paging and sort options.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

using TaldaLia.Bradefen.WebServices.Entities;

[DataContract]
public partial class MonitoringMappingRequestDTO
{
    /// <summary>
    /// The six identifier members are ints, so any left unset arrive as 0.
    /// </summary>
    [DataMember]
    public virtual int I3D { get; set; }

    [DataMember]
    public virtual int CheckI3D { get; set; }

    [DataMember]
    public virtual int DepartmentI3D { get; set; }

    [DataMember]
    public virtual int CustomerI3D { get; set; }

    [DataMember]
    public virtual int EmployeeI3D { get; set; }

    [DataMember]
    public virtual int DepartmentMappingI3D { get; set; }

    [DataMember]
    public bool IsPaging { get; set; }

    /// <summary>
    /// Separate from IsPaging, and the two flags can be combined.
    /// </summary>
    [DataMember]
    public bool IsChildDataFetch { get; set; }

    [DataMember]
    public int Page { get; set; }

    [DataMember]
    public int EntriesPerPage { get; set; }

    [DataMember]
    public bool SortDescending { get; set; }
}
