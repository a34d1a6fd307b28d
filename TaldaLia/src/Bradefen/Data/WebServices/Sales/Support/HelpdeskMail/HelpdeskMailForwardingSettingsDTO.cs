/*
 * Holds the internal and external subject, body, PDF and attachment data for forwarding a helpdesk
 * mail, plus an optional state id. The obsolete bodies remain DataMembers and are still serialized
 * next to their RTF counterparts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Mail;

namespace Bradefen.Data.WebServices.Sales.Support.HelpdeskMail
{
    [DataContract()]
    public class HelpdeskMailForwardingSettingsDTO
    {
        [DataMember()]
        public string InternalSubject { get; set; }

        [Obsolete()]
        [DataMember()]
        public MailBodyDTO InternalBody { get; set; }

        [DataMember()]
        public MailBodyDTO InternalBodyRTF { get; set; }

        [DataMember()]
        public string ExternalSubject { get; set; }

        [Obsolete()]
        [DataMember()]
        public MailBodyDTO ExternalBody { get; set; }

        [DataMember()]
        public MailBodyDTO ExternalBodyRTF { get; set; }

        /// <summary>
        /// PDF content travels as a raw byte array, which the data contract serializers write as
        /// base64.
        /// </summary>
        [DataMember()]
        public byte[] InternalPDF { get; set; }

        [DataMember()]
        public byte[] ExternalPDF { get; set; }

        [DataMember()]
        public int? HelpdeskAfterForwardDefaultStateI3D { get; set; }

        [DataMember()]
        public List<MailAttachmentDTO> InternalAttachments { get; set; }

        [DataMember()]
        public List<MailAttachmentDTO> ExternalAttachments { get; set; }
    }
}
