/*
 * Request body with a list of campaign participant DTOs and a campaign I3D; the list is declared
 * as an IList interface.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class RemoveParticipantsFromCampaignRequest
    {
        [DataMember]
        public IList<CampaignParticipantDTO> Participants { get; set; }
        [DataMember]
        public int CampaignI3D { get; set; }
    }
}
