using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounts.Campaigns;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Paging fields come first in the source, but DataContractSerializer orders members
    /// alphabetically unless Order is set, so source order does not affect the wire.
    /// </summary>
    [DataContract]
    public class SearchCampaignsThroughPagingRequest
    {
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

        /// <summary>
        /// Gets/Sets the filter to search for account campaigns
        /// </summary>
        [DataMember]
        public CampaignSearchFilter Filter { get; set; }
    }
}
