/*
 * Describes one contact person attached to a campaign participant: participant, contact and
 * campaign keys, plus an optional decision with its free text. DecisionKind is nullable, so a
 * missing decision is sent as null rather than as the enum's default value.
 */
#nullable disable
using Bradefen.Interfaces.Accounts.Campaigns;

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        [DataContract]
        public class CampaignParticipantContactPersonDTO : BaseDTO
        {
                [DataMember]
                public int CampaignParticipantI3D { get; set; }
                [DataMember]
                public int AccountAddressContactI3D { get; set; }

                [DataMember]
                public CampaignDecisionKind? DecisionKind { get; set; }

                [DataMember]
                public string DecisionText { get; set; }

                [DataMember]
                public int CampaignI3D { get; set; }
        }
}
