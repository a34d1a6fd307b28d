/*
 * Carries the page number, page size, sort column and sort direction of a paged query as a
 * serializable data contract.
 */
namespace GarteRex.Interfaces.Common
{
    using System.Runtime.Serialization;

    [DataContract]
    public class PagingFilter
    {
        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }

        [DataMember]
        public string SortOrderColumn { get; set; }
    }
}
