/*
 * Wraps one page of CampaignParticipantDTO results with a count, the current page number and a
 * page count; none of these are computed here, so the sender must keep them consistent with
 * Result.
 */
#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch;

using System.Collections.Generic;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        [DataContract]
        public class CampaignParticipantDTOPagingDTO
        {
                [DataMember]
                public int Count { get; set; }
                [DataMember]
                public int CurrentPage { get; set; }
                [DataMember]
                public int PageCount { get; set; }
                [DataMember]
                public IList<CampaignParticipantDTO> Result { get; set; }
        }
}
