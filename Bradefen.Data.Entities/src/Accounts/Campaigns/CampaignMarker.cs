namespace Bradefen.Data.Entities.Accounts.Campaigns
{
    /// <summary>
    /// Has no BaseEntity base. Identity is the three IDs compared in Equals; Color and Hint play no
    /// part in it.
    /// </summary>
    public class CampaignMarker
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
        public virtual int CampaignParticipantI3D { get; set; }

		/// <summary>
        /// The color of this participant
        /// </summary>
        public virtual string Color { get; set; }

		/// <summary>
        /// The hint text
        /// </summary>
        public virtual string Hint { get; set; }

        protected bool Equals(CampaignMarker other)
        {
            // The caller must pass a non-null value; the public Equals checks for null first.
            return EmployeeI3D == other.EmployeeI3D && CampaignI3D == other.CampaignI3D && CampaignParticipantI3D == other.CampaignParticipantI3D;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so an instance of a derived type never equals a base
            // instance with the same IDs.
            if (obj.GetType() != GetType()) return false;
            return Equals((CampaignMarker)obj);
        }

        public override int GetHashCode()
        {
            // Overflow wraps around instead of throwing, even in a checked build.
            unchecked
            {
                var hashCode = EmployeeI3D;
                hashCode = (hashCode * 397) ^ CampaignI3D;
                // Example: IDs 1, 2 and 3 give (1*397)^2 = 399, then (399*397)^3 = 158400.
                hashCode = (hashCode * 397) ^ CampaignParticipantI3D;
                return hashCode;
            }
        }
    }
}
