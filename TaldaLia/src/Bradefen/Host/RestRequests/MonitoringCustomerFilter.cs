/*
 * Filters monitoring customers by name and search type and carries paging settings: a paging flag,
 * page number, page size and sort direction, all marked as data members.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class MonitoringCustomerFilter
    {
        /// <summary>
        /// Virtual, so a derived type may override this property.
        /// </summary>
        [DataMember]
        public virtual string CustomerName { get; set; }

        [DataMember]
        public Bradefen.Data.WebServices.Monitoring.CustomerSearchType SearchType { get; set; }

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
