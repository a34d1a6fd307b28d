/*
 * Records a campaign decision for a whole participant, using the same decision kind and text
 * fields as the contact-person variant.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounts.Campaigns;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class EnterCampaignParticipantDecisionRequest
    {
        [DataMember]
        public int CampaignParticipantI3D { get; set; }
        [DataMember]
        public CampaignDecisionKind DecisionKind { get; set; }
        [DataMember]
        public string DecisionText { get; set; }
    }
}
