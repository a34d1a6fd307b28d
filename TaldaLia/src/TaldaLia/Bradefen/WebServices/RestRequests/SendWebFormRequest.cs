using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Mail;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Combines mail fields (from, to, subject, body) with support ticket fields (title,
    /// description) and optional links. SendMail defaults to false, so the mail fields are carried
    /// but a caller must set it to request sending. CustomerI3D and HelpdeskI3D are nullable, so
    /// leaving them out sends null instead of 0. Every attachment entry travels inside the same
    /// message and counts against the binding's message size limit. Members are serialized
    /// alphabetically, not in source order.
    /// </summary>
    [DataContract]
    public class SendWebFormRequest
    {
        /// <summary>
        /// Gets/Sets a value, which decides if a mail whould be send
        /// </summary>
        [DataMember]
        public bool SendMail { get; set; }
        /// <summary>
        /// Gets/Sets an email address which should be used as from address.
        /// </summary>
        /// <value>
        /// From.
        /// </value>
        [DataMember]
        public string FromEmail { get; set; }
        /// <summary>
        /// Gets/Sets the from name.
        /// </summary>
        /// <value>
        /// From.
        /// </value>
        [DataMember]
        public string FromName { get; set; }
        /// <summary>
        /// Gets/Sets an email address which should be used as to address.
        /// </summary>
        /// <value>
        /// To.
        /// </value>
        [DataMember]
        public string ToEmail { get; set; }
        /// <summary>
        /// Gets/Sets the to name.
        /// </summary>
        /// <value> 
        /// To.
        /// </value>
        [DataMember]
        public string ToName { get; set; }
        /// <summary>
        /// Gets/Sets the mail subject.
        /// </summary>
        /// <value>
        /// The subject.
        /// </value>
        [DataMember]
        public string Subject { get; set; }
        /// <summary>
        /// Gets/Sets the mail body.
        /// </summary>
        /// <value>
        /// The body.
        /// </value>
        [DataMember]
        public string Body { get; set; }
        /// <summary>
        /// Gets/Sets the support ticket title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Gets/Sets the support ticket description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets/Sets the self care forms i3ds.
        /// </summary>
        /// <value>
        /// The self care forms i3ds.
        /// </value>
        [DataMember]
        public List<int> SelfCareFormsI3Ds { get; set; }

        /// <summary>
        /// Gets/Sets the customer's i3d.
        /// </summary>
        /// <value>
        /// The customer i3d.
        /// </value>
        [DataMember]
        public int? CustomerI3D { get; set; }

        /// <summary>
        /// Gets/Sets the helpdesk i3d.
        /// </summary>
        /// <value>
        /// The helpdesk i3d.
        /// </value>
        [DataMember]
        public int? HelpdeskI3D { get; set; }

        /// <summary>
        /// Gets/Sets the list of attachments.
        /// </summary>
        /// <value>
        /// List of attachments.
        /// </value>
        [DataMember]
        public List<MailAttachmentDTO> AttachmentList { get; set; }
    }
}
