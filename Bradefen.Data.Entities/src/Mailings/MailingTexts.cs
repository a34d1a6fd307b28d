using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Mailings
{
    /// <summary>
    /// Represents the mailing texts in the mailing management - attributes
    /// </summary>
    public class MailingTexts : BaseEntity
    {
        /// <summary>
        /// Gets or sets the variables
        /// </summary>
        /// <value>The variables</value>
        public virtual Dictionary<string, string> Variables
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the mailing data i3d
        /// </summary>
        /// <value>The mailing data i3d</value>
        public virtual int? MailingDataI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance send
        /// </summary>
        /// <value><c>true</c> if this instance send; otherwise, <c>false</c></value>
        public virtual bool? Send
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the email address
        /// </summary>
        /// <value>The email address</value>
        public virtual string EMail
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the date
        /// </summary>
        /// <value>The date</value>
        public virtual DateTime? Date
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the survey i3d
        /// </summary>
        /// <value>The survey i3d</value>
        public virtual int? SurveyI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Optional link to one contact; null when the recipient came from elsewhere.
        /// </summary>
        public virtual int? AccountAddressContactI3D
        {
            get;
            set;
        }
    }
}
