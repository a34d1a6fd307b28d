/*
 * Names a campaign by CampaignI3D and lists the campaign participants to add to it, both as data
 * members.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns;

    #endregion

    [DataContract]
    public class AddParticipantsToCampaignRequest
    {
        [DataMember]
        public int CampaignI3D { get; set; }

        [DataMember]
        public IList<CampaignParticipantDTO> Participants { get; set; }
    }
}
