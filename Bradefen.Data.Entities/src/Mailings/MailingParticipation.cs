namespace Bradefen.Data.Entities.Mailings
{
    /// <summary>
    /// Represents an mailing participation
    /// </summary>
    public class MailingParticipation : BaseEntity
    {
        /// <summary>
        /// Gets or sets the i3d from the mailing
        /// </summary>
        /// <value>The i3d of the mailing</value>
        public int? MailingI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the i3d from the customer
        /// </summary>
        /// <value>The i3d of the customer</value>
        public int? CustomerI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the i3d from the advisor
        /// </summary>
        /// <value>The i3d of the advisor</value>
        public int? AdvisorI3D
        {
            get;
            set;
        }
    }
}
