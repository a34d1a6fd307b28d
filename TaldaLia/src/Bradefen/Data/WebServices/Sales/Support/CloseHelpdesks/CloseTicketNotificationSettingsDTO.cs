/*
 * Gathers the mail texts, recipient switches, sender entries, timer ids and attachments for a
 * ticket-close notification, each as a DataMember. The internal and external bodies each come as a
 * pair: an obsolete member and an RTF member, and both are still serialized. Several switches are
 * bool? rather than bool, so a caller can leave them unset as null. The plain bool switches arrive
 * as false when they are missing from a payload.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Mail;

namespace Bradefen.Data.WebServices.Sales.Support.CloseHelpdesks
{
    [DataContract()]
    public class CloseTicketNotificationSettingsDTO
    {
        [DataMember()]
        public string InternalSubject { get; set; }

        [DataMember()]
        [System.Obsolete()]
        public MailBodyDTO InternalBody { get; set; }

        [DataMember()]
        public MailBodyDTO InternalBodyRTF { get; set; }

        [DataMember()]
        public string ExternalSubject { get; set; }

        [DataMember()]
        [System.Obsolete()]
        public MailBodyDTO ExternalBody { get; set; }

        [DataMember()]
        public MailBodyDTO ExternalBodyRTF { get; set; }

        [DataMember()]
        public bool SendMailToCustomers { get; set; }

        /// <summary>
        /// These addresses are held as one string rather than as a list, and each such string pairs
        /// with the bool switch just above it.
        /// </summary>
        [DataMember()]
        public string SendMailToCustomerAddresses { get; set; }

        [DataMember()]
        public bool SendMailAsBcc { get; set; }

        [DataMember()]
        public string SendMailAsBccAddresses { get; set; }

        [DataMember()]
        public bool? SendExternalMailToCCAddresses { get; set; }

        [DataMember()]
        public string ExternalCCAddresses { get; set; }

        [DataMember()]
        public bool? SendExternalMailToBCCAddresses { get; set; }

        [DataMember()]
        public string ExternalBCCAddresses { get; set; }

        [DataMember()]
        public bool SendMailToAdviser1 { get; set; }

        [DataMember()]
        public bool SendMailToAdviser2 { get; set; }

        [DataMember()]
        public bool SendMailToAdviser3 { get; set; }

        [DataMember()]
        public bool SendMailToAdviser4 { get; set; }

        [DataMember()]
        public bool? InformViaNotify { get; set; }

        [DataMember()]
        public bool SendInstantly { get; set; }

        [DataMember()]
        public bool? AttachServiceReport { get; set; }

        /// <summary>
        /// The timer ids are sent as a list of ints, so null and an empty list are distinct on the
        /// wire.
        /// </summary>
        [DataMember()]
        public List<int> HelpdeskTimerI3Ds { get; set; }

        [DataMember()]
        public MailRecipientDTO Sender { get; set; }

        [DataMember()]
        public MailRecipientDTO SenderInternal { get; set; }

        [DataMember()]
        public List<MailAttachmentDTO> InternalAttachments { get; set; }

        [DataMember()]
        public List<MailAttachmentDTO> ExternalAttachments { get; set; }
    }
}
