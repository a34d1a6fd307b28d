using System;

namespace Bradefen.Data.Entities.Mailings
{
    /// <summary>
    /// Represents a mailing template
    /// </summary>
    public class MailingTemplates : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Gets or sets the mailinig template binary (file)
        /// </summary>
        /// <value>
        /// The mailing template binary (file)
        /// </value>
        public byte[] Template
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the i3d from the employee who created this mailing
        /// </summary>
        /// <value>
        /// The i3d from the employee who created this mailing
        /// </value>
        public int? CreatedByI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the i3d from the employee who changed this mailing
        /// </summary>
        /// <value>
        /// The i3d from the employee who changed this mailing
        /// </value>
        public int? ChangedByI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the mailing is enabled
        /// </summary>
        /// <value>
        ///   <c>true</c> if the mailing is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool? State
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the mailing kind
        /// </summary>
        /// <value>
        /// Gets or sets the mailing kind
        /// </value>
        public int? Kind
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the creation date
        /// </summary>
        /// <value>
        /// The creation date
        /// </value>
        public DateTime? CreatedDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the change date
        /// </summary>
        /// <value>
        /// The change date
        /// </value>
        public DateTime? ChangedDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description
        /// </summary>
        /// <value>
        /// The description
        /// </value>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the created version
        /// </summary>
        /// <value>
        /// The created version
        /// </value>
        public string CreatedVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the changed version
        /// </summary>
        /// <value>
        /// The changed version
        /// </value>
        public string ChangedVersion
        {
            get;
            set;
        }

        #endregion
    }
}
