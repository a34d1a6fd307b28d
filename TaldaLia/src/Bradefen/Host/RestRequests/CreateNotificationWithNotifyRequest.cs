/*
 * Request body for creating a notification for the customer CustomerI3D with a subject, body and
 * mail attachments, optionally tied to a device, a personal number and a ticket.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using Bradefen.Data.WebServices.Mail;

namespace Bradefen.Host.RestRequests
{
    using System;
    [DataContract]
    public class CreateNotificationWithNotifyRequest
    {
        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string DeviceID { get; set; }

        /// <summary>
        /// Nullable, so no device GUID need be given.
        /// </summary>
        [DataMember]
        public Guid? DeviceGuid { get; set; }

        [DataMember]
        public string PersonalNumber { get; set; }

        [DataMember]
        public bool ReleaseEnabled { get; set; }

        [DataMember]
        public List<MailAttachmentDTO> MailAttachments { get; set; }

        [DataMember]
        public string TicketAcceptedEmailAddress { get; set; }
        /// <summary>
        /// Nullable, so it is null when no ticket is linked.
        /// </summary>
        [DataMember]
        public int? TicketI3D { get; set; }
    }
}
