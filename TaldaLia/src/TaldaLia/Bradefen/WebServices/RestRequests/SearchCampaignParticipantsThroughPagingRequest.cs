using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounts.Campaigns;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Carries the paging values and the participant filter. Page and EntriesPerPage default to 0,
    /// and Filter defaults to null.
    /// </summary>
    [DataContract]
    public class SearchCampaignParticipantsThroughPagingRequest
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
        /// Gets/Sets the filter to search for campaign participants
        /// </summary>
        [DataMember]
        public CampaignParticipantsSearchFilter Filter { get; set; }
    }
}
