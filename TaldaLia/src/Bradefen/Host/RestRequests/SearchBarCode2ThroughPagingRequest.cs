/*
 * Data-contract paging request with a BarCode2Filter, a page number and a page size, each
 * serialized as a data member.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Warehousing;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class SearchBarCode2ThroughPagingRequest
    {
        [DataMember]
        public BarCode2Filter BarCode2Filter { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }
    }
}
