using System;

namespace Bradefen.Data.Entities.Accounts.Campaigns
{
    /// <summary>
    /// StartTime is nullable, so a process and participant pair may have no recorded use.
    /// </summary>
    public class CampaignProcessProperties : BaseEntity
    {
        /// <summary>
        /// The ID (I3D) of campaign process
        /// </summary>
        public virtual int CampaignProcessI3D { get; set; }
        
        /// <summary>
        /// The ID (I3D) of campaign participant
        /// </summary>
        public virtual int ParticipantI3D { get; set; }

        /// <summary>
        /// The time of last use
        /// </summary>
        public virtual DateTime? StartTime { get; set; }
    }
}
