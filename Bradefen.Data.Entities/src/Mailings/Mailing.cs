using System;

namespace Bradefen.Data.Entities.Mailings
{
    /// <summary>
    /// Represents a mailing
    /// </summary>
    public class Mailing : BaseEntity
    {
        /// <summary>
        /// Gets or sets the i3d of the creator
        /// </summary>
        /// <value>The i3d of the creator</value>
        public int? CreatorI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the i3d of the document (SMTP Mail Profile)
        /// </summary>
        /// <value>The i3d of the document (SMTP Mail Profile)</value>
        public int? DocI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is file path on the HDD
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is file path on the HDD; otherwise, <c>false</c>
        /// </value>
        public bool? IsHDDFile
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the mail field (Texts from where the mail address can be taken)
        /// </summary>
        /// <value>The mail field (Texts from where the mail address can be taken)</value>
        public int? MailField
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the date
        /// </summary>
        /// <value>The date</value>
        public DateTime? Date
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        /// <value>The name</value>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the local path for the HDD
        /// </summary>
        /// <value>The local path for the HDD</value>
        public string HDDPath
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the mail subject
        /// </summary>
        /// <value>The mail subject</value>
        public string Subject
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the default mail recipient
        /// </summary>
        /// <value>The default mail recipient</value>
        public string DefRecipient
        {
            get;
            set;
        }

    }
}
