using Bradefen.Interfaces.Accounts.Campaigns;

namespace Bradefen.Data.Entities.Accounts.Campaigns
{
    /// <summary>
    /// A campaign's phases are ordered by Position. Nothing here keeps positions unique or without
    /// gaps. Icon is stored as raw bytes.
    /// </summary>
    public class CampaignPhase : BaseEntity
    {
        /// <summary>
        /// The ID (I3D) of the campaign
        /// </summary>
        public virtual int CampaignI3D { get; set; }

        /// <summary>
        /// The position of this phase
        /// </summary>
        public virtual int Position { get; set; }

        /// <summary>
        /// The icon of this phase
        /// </summary>
        public virtual byte[] Icon { get; set; }

        /// <summary>
        /// The name of this phase
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// The description of this phase
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// If true, then the actions will be executed automatic. Attention: This setting has no meaning in template collection.
        /// </summary>
        public virtual bool AutomaticExecution { get; set; }
    }
}
