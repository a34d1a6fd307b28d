/*
 * Records a campaign decision for one participant contact person: its I3D, a decision kind and
 * free text. An omitted kind arrives as the enum's zero value.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounts.Campaigns;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class EnterCampaignParticipantContactPersonDecisionRequest
    {
        [DataMember]
        public int CampaignParticipantContactPersonI3D { get; set; }
        [DataMember]
        public CampaignDecisionKind DecisionKind { get; set; }
        [DataMember]
        public string DecisionText { get; set; }
    }
}
