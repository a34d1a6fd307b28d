using Bradefen.Interfaces.Accounts.Campaigns;

namespace Bradefen.Data.Entities.Accounts.Campaigns
{
    /// <summary>
    /// Actions within a phase are ordered by Position, like the phases themselves. Nothing here
    /// keeps positions unique. ObjectI3D is nullable, so an action need not point to an object.
    /// </summary>
    public class CampaignPhaseAction : BaseEntity
    {
        /// <summary>
        /// The ID (I3D) of the campaign phase
        /// </summary>
        public virtual int CampaignPhaseI3D { get; set; }

        /// <summary>
        /// The position of this action
        /// </summary>
        public virtual int Position { get; set; }

        /// <summary>
        /// The phase action type
        /// </summary>
        public virtual PhaseActionType PhaseActionType { get; set; }

        /// <summary>
        /// The name of this action
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// The description of this action
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// The ID (I3D) of the object of the campaign action
        /// </summary>
        public virtual int? ObjectI3D { get; set; }

        /// <summary>
        /// If true, the receipt is sent by mail
        /// </summary>
        public virtual bool SendReceiptByMail { get; set; }
    }
}
