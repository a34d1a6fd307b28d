/*
 * Data-contract request describing one outgoing mail: To, CC and BCC recipient arrays, subject and
 * body DTOs, attachments, and an optional sender address and name. It can also carry CRM activity
 * info, a special mail kind, an optional signature setting key, an optional linked object given by
 * key and kind, and optional mail settings. Arrays and nullable values may arrive as null, so code
 * reading them has to handle that.
 */
using System.Runtime.Serialization;
using Bradefen.Data.Entities.CustomerArea.CRM.Activities;
using Bradefen.Data.WebServices.Mail;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class SendMailRequest
    {
        [DataMember]
        public MailRecipientDTO[] Recipients { get; set; }

        [DataMember]
        public MailRecipientDTO[] RecipientsCC { get; set; }

        [DataMember]
        public MailRecipientDTO[] RecipientsBCC { get; set; }

        [DataMember]
        public MailSubjectDTO Subject { get; set; }

        [DataMember]
        public MailBodyDTO Body { get; set; }

        [DataMember]
        public MailAttachmentDTO[] Attachments { get; set; }

        [DataMember]
        public AutoGenerateCRMActivityInfoDTO CrmInfo { get; set; }

        [DataMember]
        public SpecialEMailKind SpecialEMailKind { get; set; }

        [DataMember]
        public AppSettingsDataConst? SignatureKind { get; set; }

        [DataMember]
        public string MailFrom { get; set; }

        [DataMember]
        public string NameFrom { get; set; }

        [DataMember]
        public int? ObjectI3D { get; set; }

        /// <summary>
        /// ObjectI3D and ObjectKind are each nullable on their own, so either may arrive without
        /// the other.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        [DataMember]
        public MailSettingsDTO OptionalSettings { get; set; }
    }
}
