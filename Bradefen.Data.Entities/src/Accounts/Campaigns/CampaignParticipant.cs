using Bradefen.Interfaces.Accounts.Campaigns;

namespace Bradefen.Data.Entities.Accounts.Campaigns
{
    /// <summary>
    /// A participant holds the account, address and contact I3Ds, plus AccountName and
    /// AccountAddressContactName as stored text. CampaignPhaseI3D and DecisionKind are nullable, so
    /// a participant may have no phase and no decision.
    /// </summary>
    public class CampaignParticipant : BaseEntity
    {
        /// <summary>
        /// The campaign ID (I3D)
        /// </summary>
        public virtual int CampaignI3D { get; set; }

        /// <summary>
        /// I3D of the current campaign phase
        /// </summary>
        public virtual int? CampaignPhaseI3D { get; set; }

        /// <summary>
        /// The ID (I3D) of the account
        /// </summary>
        public virtual int AccountI3D { get; set; }

        /// <summary>
        /// The ID (I3D) of the account address
        /// </summary>
        public virtual int AccountAddressI3D { get; set; }

        /// <summary>
        /// The ID (I3D) of the account address contact
        /// </summary>
        public virtual int AccountAddressContactI3D { get; set; }

        /// <summary>
        /// The account decision kind
        /// </summary>
        public virtual CampaignDecisionKind? DecisionKind { get; set; }

        /// <summary>
        /// The account decision text
        /// </summary>
        public virtual string DecisionText { get; set; }

        /// <summary>
        /// The account name
        /// </summary>
        public virtual string AccountName { get; set; }

        /// <summary>
        /// The account address contact name
        /// </summary>
        public virtual string AccountAddressContactName { get; set; }
    }
}
