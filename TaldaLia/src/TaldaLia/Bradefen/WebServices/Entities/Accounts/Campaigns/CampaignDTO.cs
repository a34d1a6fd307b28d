/*
 * Carries one campaign across the web-service boundary as a data contract: audit fields for
 * creation and change, a start and end date, caption and description, participants, a state and a
 * revenue figure. Only members marked DataMember are serialized, so a new property needs that
 * attribute to be sent.
 */
#nullable disable
using Bradefen.Interfaces.Accounts.Campaigns;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        [DataContract]
        public class CampaignDTO : BaseDTO
        {
                [DataMember]
                public int CreatedByI3D { get; set; }

                [DataMember]
                public DateTime CreatedDate { get; set; }

                [DataMember]
                public string CreatedVersion { get; set; }

                [DataMember]
                public int ChangedByI3D { get; set; }

                [DataMember]
                public DateTime ChangedDate { get; set; }

                [DataMember]
                public string ChangedVersion { get; set; }

                [DataMember]
                public DateTime StartDate { get; set; }

                [DataMember]
                public DateTime EndDate { get; set; }

                [DataMember]
                public string Caption { get; set; }

                [DataMember]
                public string Description { get; set; }

                /// <summary>
                /// Participants are nested whole as CampaignParticipantDTO objects; nothing here
                /// creates the list, so it is null unless a sender sets it or the message carries
                /// it.
                /// </summary>
                [DataMember]
                public IList<CampaignParticipantDTO> Participants { get; set; }

                [DataMember]
                public CampaignStateKind State { get; set; }

                [DataMember]
                public decimal PotentialRevenue { get; set; }
        }
}
