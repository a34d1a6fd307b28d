/*
 * Describes one mail message sent through the web service: subject, body, sender, three recipient
 * lists, attachments and an HTML signature, each a separate data member. None of the lists is
 * initialized here. A new instance, or one deserialized without some members, can therefore hold
 * null for To, CC, BCC or MailAttachments.
 */
using Bradefen.Data.WebServices.Mail;

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Mail.Templates
{
    [DataContract()]
    public class MailDTO : BaseDTO
    {
        [DataMember()]
        public String Subject { get; set; }

        [DataMember()]
        public MailBodyDTO Body { get; set; }

        [DataMember()]
        public List<ReceiverDTO> To { get; set; }

        [DataMember()]
        public List<ReceiverDTO> CC { get; set; }

        [DataMember()]
        public List<ReceiverDTO> BCC { get; set; }

        [DataMember()]
        public ReceiverDTO From { get; set; }

        [DataMember()]
        public List<MailAttachmentDTO> MailAttachments { get; set; }

        [DataMember()]
        public HtmlMailSignatureDTO MailSignature { get; set; }
    }
}
