/*
 * Paging and sorting options serialized as a data contract. The generic subclass adds a
 * CustomFilter of any reference type, so one request object carries both the paging settings and a
 * domain-specific filter.
 */
using System.Runtime.Serialization;

namespace Bradefen.Common
{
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

    [DataContract]
    public class PagingFilter<T> : PagingFilter
        where T : class
    {
        [DataMember]
        public T CustomFilter { get; set; }
    }
}
