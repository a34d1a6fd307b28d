/*
 * Request envelope that carries a payload of type T together with caller identification, paging,
 * sorting and search options. Its members match the non-generic RequestData, with Data added.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Portal
{
    [DataContract]
    public class RequestData<T>
    {
        /// <summary>
        /// The typed payload. It may be null when T is a reference type and nothing was set.
        /// </summary>
        [DataMember]
        public T Data { get; set; }
        [DataMember]
        public string Ticket { get; set; }
        [DataMember]
        public int ExternalIdentifier { get; set; }
        [DataMember]
        public int CustomerType { get; set; }
        [DataMember]
        public bool IsPagedList { get; set; }
        /// <summary>
        /// PageNumber and PageSize are plain ints that default to 0.
        /// </summary>
        [DataMember]
        public int PageNumber { get; set; }
        [DataMember]
        public int PageSize { get; set; }
        [DataMember]
        public string SortColumnName { get; set; }
        [DataMember]
        public string SearchText { get; set; }
        [DataMember]
        public bool IsSortDescending { get; set; }
        [DataMember]
        public bool IsChildParentData { get; set; }
    }
}
