/*
 * Data-contract paging request made of an account search filter plus a page number and a page
 * size; neither integer is range-checked here.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounts;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class SearchAccountsThroughPagingRequest
    {
        [DataMember]
        public AccountSearchFilter Filter { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }
    }
}
