/*
 * Request envelope with caller identification, paging, sorting and search options but no payload.
 * Use it when a call needs only these parameters.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Portal
{
    [DataContract]
    public class RequestData
    {
        [DataMember]
        public string Ticket { get; set; }
        [DataMember]
        public int ExternalIdentifier { get; set; }
        [DataMember]
        public int CustomerType { get; set; }
        /// <summary>
        /// The paging flag and the page values are separate members, so setting PageNumber or
        /// PageSize alone does not turn paging on.
        /// </summary>
        [DataMember]
        public bool IsPagedList { get; set; }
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
