/*
 * Describes one campaign participant by key: its campaign, an optional phase, and the account,
 * address and contact it points to. It also carries an optional decision with free text, and the
 * account and contact names alongside the keys.
 */
#nullable disable
using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts.Campaigns;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.Activities;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch;

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        [DataContract]
        public class CampaignParticipantDTO : BaseDTO
        {
                [DataMember]
                public int CampaignI3D { get; set; }

                /// <summary>
                /// Nullable, so a participant can be sent without any phase key.
                /// </summary>
                [DataMember]
                public int? CampaignPhaseI3D { get; set; }
                [DataMember]
                public int AccountI3D { get; set; }
                [DataMember]
                public int AccountAddressI3D { get; set; }
                [DataMember]
                public int AccountAddressContactI3D { get; set; }

                /// <summary>
                /// Null when no decision kind is set; this class keeps no link between it and
                /// DecisionText.
                /// </summary>
                [DataMember]
                public CampaignDecisionKind? DecisionKind { get; set; }
                [DataMember]
                public string DecisionText { get; set; }
                [DataMember]
                public string AccountName { get; set; }

                [DataMember]
                public string AccountAddressContactName { get; set; }
        }
}
