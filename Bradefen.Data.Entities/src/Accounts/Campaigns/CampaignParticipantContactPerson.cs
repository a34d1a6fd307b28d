using Bradefen.Interfaces.Accounts.Campaigns;

namespace Bradefen.Data.Entities.Accounts.Campaigns
{
    /// <summary>
    /// The decision of one contact person within a participant. It carries CampaignI3D as well as
    /// CampaignParticipantI3D, and nothing here checks that the two agree.
    /// </summary>
    public class CampaignParticipantContactPerson : BaseEntity
    {
        /// <summary>
        /// The campaign participant ID (I3D)
        /// </summary>
        public virtual int CampaignParticipantI3D { get; set; }

        /// <summary>
        /// The ID (I3D) of the contact person
        /// </summary>
        public virtual int AccountAddressContactI3D { get; set; }

        /// <summary>
        /// The decision kind
        /// </summary>
        public virtual CampaignDecisionKind? DecisionKind { get; set; }

        /// <summary>
        /// The decision text
        /// </summary>
        public virtual string DecisionText { get; set; }
        
        /// <summary>
        /// The ID (I3D) of the campaign
        /// </summary>
        public virtual int CampaignI3D { get; set; }
    }
}
