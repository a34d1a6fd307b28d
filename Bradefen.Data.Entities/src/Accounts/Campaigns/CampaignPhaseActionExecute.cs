namespace Bradefen.Data.Entities.Accounts.Campaigns
{
    /// <summary>
    /// Records whether one action ran for one participant. AccountAddressContactI3D uses 0 for the
    /// company; because the type is nullable, null is a separate state from 0.
    /// </summary>
    public class CampaignPhaseActionExecute : BaseEntity
    {
        /// <summary>
        /// The ID (I3D) of the campaign phase action
        /// </summary>
        public virtual int CampaignPhaseActionI3D { get; set; }

        /// <summary>
        /// The ID (I3D) of campaign participant
        /// </summary>
        public virtual int CampaignParticipantI3D { get; set; }

        /// <summary>
        /// The ID (I3D) of campaign participant contact person, '0' for company
        /// </summary>
        public virtual int? AccountAddressContactI3D { get; set; }

        /// <summary>
        /// If true, then the action was executed
        /// </summary>
        public virtual bool IsExecuted { get; set; }
    }
}
