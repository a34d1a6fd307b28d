using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounts.Activities;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Page and EntriesPerPage are plain ints and default to 0 when unset. The filter arrives as
    /// null if not assigned.
    /// </summary>
    [DataContract]
    public class SearchAccountActivitiesThroughPagingRequest
    {
        /// <summary>
        /// Gets/Sets the filter to search account activities
        /// </summary>
        [DataMember]
        public AccountActivitySearchFilter Filter { get; set; }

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
