/*
 * Pairs a campaign decision kind with a text, optionally tied to one campaign by a nullable key,
 * so a text with no campaign key is sent as null rather than zero.
 */
#nullable disable
using Bradefen.Interfaces.Accounts.Campaigns;

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        [DataContract]
        public class CampaignDecisionTemplateTextDTO : BaseDTO
        {
                [DataMember]
                public int? CampaignI3D { get; set; }

                [DataMember]
                public CampaignDecisionKind CampaignDecisionKind { get; set; }

                [DataMember]
                public string Text { get; set; }
        }
}
