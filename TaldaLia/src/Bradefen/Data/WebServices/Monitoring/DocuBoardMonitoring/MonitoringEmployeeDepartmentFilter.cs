/*
 * Filter that holds only paging and sort options for the employee department query and has no
 * selection fields of its own.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [DataContract]
    public partial class MonitoringEmployeeDepartmentFilter
    {
        [DataMember]
        public bool IsPaging { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }
    }
}
