/*
 * Sends campaign participant contact persons to add to the campaign given by CampaignI3D, with
 * both members serialized.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns;

    #endregion

    [DataContract]
    public class AddParticipantContactsRequest
    {
        [DataMember]
        public IList<CampaignParticipantContactPersonDTO> ContactPersons { get; set; }

        [DataMember]
        public int CampaignI3D { get; set; }
    }
}
