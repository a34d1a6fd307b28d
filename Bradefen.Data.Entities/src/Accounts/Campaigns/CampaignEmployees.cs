namespace Bradefen.Data.Entities.Accounts.Campaigns
{
    /// <summary>
    /// Links an employee to a campaign with IsAdmin and CanOnlySeeOwn flags. CampaignParticipantI3D
    /// is nullable, so a row need not name a participant.
    /// </summary>
    public class CampaignEmployees : BaseEntity
    {
        /// <summary>
        /// The employee ID (I3D)
        /// </summary>
        public virtual int EmployeeI3D { get; set; }
		
		/// <summary>
        /// The ID (I3D) of the campaign
        /// </summary>
        public virtual int CampaignI3D { get; set; }

		/// <summary>
        /// The ID (I3D) of the participant
        /// </summary>
        public virtual int? CampaignParticipantI3D { get; set; }
		
		/// <summary>
        /// If TRUE, then this employee is admin
        /// </summary>
        public virtual bool IsAdmin { get; set; }
		
		/// <summary>
        /// If TRUE, then this employee can only work on his/her own participants 
        /// </summary>
        public virtual bool CanOnlySeeOwn { get; set; }
    }
}
