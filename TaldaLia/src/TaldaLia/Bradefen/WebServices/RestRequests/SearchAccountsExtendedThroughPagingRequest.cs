using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Same paging shape as the other search requests: a filter plus Page and EntriesPerPage, both
    /// 0 if left unset.
    /// </summary>
    [DataContract]
    public class SearchAccountsExtendedThroughPagingRequest
    {
       /// <summary>
        /// Gets/Sets the filter to search for accounts
        /// </summary>
        [DataMember]
        public AccountSearchExtendedFilter Filter { get; set; }

        /// <summary>
        /// Gets/Sets the current page index
        /// </summary>
        [DataMember]
        public int Page { get; set; }

        /// <summary>
        /// Gets/Sets the count of entries per page
        /// </summary>
        [DataMember]
        public int EntriesPerPage { get; set; }
    }
}
