/*
 * Holds the subject, body, recipient lists and attachments for an internal mail and an external
 * mail, as two parallel sets of members that are all sent as data members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Mail;

namespace Bradefen.Data.WebServices.Sales.Support.CloseHelpdesks
{
    [DataContract()]
    public class CloseTicketEmailSettingsDTO
    {
        [DataMember()]
        public string InternalSubject { get; set; }

        /// <summary>
        /// It is marked obsolete, which makes the compiler warn wherever it is used, yet it is
        /// still a DataMember and is serialized alongside InternalBodyRTF.
        /// </summary>
        [DataMember()]
        [System.Obsolete()]
        public MailBodyDTO InternalBody { get; set; }

        [DataMember()]
        public MailBodyDTO InternalBodyRTF { get; set; }

        /// <summary>
        /// Recipients are plain string lists, so a null list and an empty list are distinct values
        /// on the wire.
        /// </summary>
        [DataMember()]
        public List<string> InternalTos { get; set; }

        [DataMember()]
        public List<string> InternalCcs { get; set; }

        [DataMember()]
        public List<string> InternalBccs { get; set; }

        [DataMember()]
        public string ExternalSubject { get; set; }

        [DataMember()]
        [System.Obsolete()]
        public MailBodyDTO ExternalBody { get; set; }

        [DataMember()]
        public MailBodyDTO ExternalBodyRTF { get; set; }

        [DataMember()]
        public List<string> ExternalTos { get; set; }

        [DataMember()]
        public List<string> ExternalCcs { get; set; }

        [DataMember()]
        public List<string> ExternalBccs { get; set; }

        [DataMember()]
        public List<MailAttachmentDTO> ExternalAttachments { get; set; }

        [DataMember()]
        public List<MailAttachmentDTO> InternalAttachments { get; set; }
    }
}
