/*
 * Describes one phase of a campaign: an optional campaign key, a Position, an icon as raw bytes, a
 * name and description, its actions as full CampaignPhaseActionDTO objects, and an
 * AutomaticExecution flag. PhaseActions is not created here, so it is null unless set or received.
 */
#nullable disable
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        [DataContract]
        public class CampaignPhaseDTO : BaseDTO
        {
                [DataMember]
                public int? CampaignI3D { get; set; }

                [DataMember]
                public int Position { get; set; }

                [DataMember]
                public byte[] Icon { get; set; }

                [DataMember]
                public string Name { get; set; }

                [DataMember]
                public string Description { get; set; }

                [DataMember]
                public List<CampaignPhaseActionDTO> PhaseActions { get; set; }

                [DataMember]
                public bool AutomaticExecution { get; set; }
        }
}
