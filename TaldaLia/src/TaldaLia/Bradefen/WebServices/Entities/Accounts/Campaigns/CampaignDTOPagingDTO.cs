/*
 * Wraps one page of CampaignDTO results for transport with a count, the current page number and a
 * page count; the class computes none of these, so the sender must keep them consistent with
 * Result.
 */
#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch;

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        [DataContract]
        public class CampaignDTOPagingDTO
        {
                [DataMember]
                public int Count { get; set; }
                [DataMember]
                public int CurrentPage { get; set; }
                [DataMember]
                public int PageCount { get; set; }
                [DataMember]
                public IList<CampaignDTO> Result { get; set; }
        }
}
