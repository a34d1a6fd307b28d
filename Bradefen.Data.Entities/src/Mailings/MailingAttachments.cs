namespace Bradefen.Data.Entities.Mailings
{
    /// <summary>
    /// Represents a mail attachment
    /// </summary>
    public class MailingAttachments : BaseEntity
    {
        /// <summary>
        /// Gets or sets the attachment
        /// </summary>
        /// <value>The attachment binary</value>
        public byte[] Attachment
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the mailing i3d
        /// </summary>
        /// <value>The related mailing i3d</value>
        public int? MailingDataI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type
        /// </summary>
        /// <value>The type</value>
        public int? AttachmentType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the attachment name
        /// </summary>
        /// <value>The attachment name</value>
        public string AttachmentName
        {
            get;
            set;
        }
    }
}
