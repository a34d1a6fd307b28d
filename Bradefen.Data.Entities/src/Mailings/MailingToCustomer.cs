namespace Bradefen.Data.Entities.Mailings
{
    /// <summary>
    /// Represents the preset (attributes) of the mailing manager
    /// </summary>
    public class MailingToCustomer : BaseEntity
    {
        /// <summary>
        /// Gets the mailing data i3d
        /// </summary>
        /// <value>The mailing data i3d</value>
        public int? MailingDataI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the customer i3d
        /// </summary>
        /// <value>The customer i3d</value>
        public int? CustomerI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the advisor i3d
        /// </summary>
        /// <value>The advisor i3d</value>
        public int? AdvisorI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the mailings number
        /// </summary>
        /// <value>The mailings number</value>
        public int? MailingsNumber
        {
            get;
            set;
        }

        /// <summary>
        ///  Gets or sets the product family action i3d
        /// </summary>
        /// <value>Gets or sets the product family action i3d</value>
        public int? ProductFamilyActionI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the product family i3d
        /// </summary>
        /// <value>Gets or sets the product family i3d</value>
        public int? ProductFamilyI3D
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is with action
        /// </summary>
        /// <value>Gets or sets a value indicating whether this instance is with action</value>
        public bool? WithAction
        {
            get;
            set;
        }
    }
}
