/*
 * Wraps an event log filter with a page number and a page size. Both ints default to zero, and
 * Filter defaults to null.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Events
{
    [DataContract]
    public class AssetManagementEventlogPagingFilter
    {
        [DataMember]
        public AssetManagementEventlogFilter Filter
        {
            get;
            set;
        }

        [DataMember]
        public int Page
        {
            get;
            set;
        }

        [DataMember]
        public int EntriesPerPage
        {
            get;
            set;
        }
    }
}
