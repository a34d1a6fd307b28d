/*
 * Holds four parallel mail templates, named customer, editor, other and new, each made of a
 * subject, an obsolete body and an RTF body. It also holds attachment lists for the first three
 * templates and an optional state id. Every property is a DataMember, so the obsolete bodies are
 * still serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Mail;

namespace Bradefen.Data.WebServices.Sales.Support.HelpdeskMail
{
    [DataContract()]
    public class HelpdeskMailSettingsDTO
    {
        [DataMember()]
        public string CustomerSubject { get; set; }

        [Obsolete()]
        [DataMember()]
        public MailBodyDTO CustomerBody { get; set; }

        [DataMember()]
        public MailBodyDTO CustomerBodyRTF { get; set; }

        [DataMember()]
        public string EditorSubject { get; set; }

        [Obsolete()]
        [DataMember()]
        public MailBodyDTO EditorBody { get; set; }

        [DataMember()]
        public MailBodyDTO EditorBodyRTF { get; set; }

        [DataMember()]
        public string OtherSubject { get; set; }

        [Obsolete()]
        [DataMember()]
        public MailBodyDTO OtherBody { get; set; }

        [DataMember()]
        public MailBodyDTO OtherBodyRTF { get; set; }

        [DataMember()]
        public string NewSubject { get; set; }

        [Obsolete()]
        [DataMember()]
        public MailBodyDTO NewBody { get; set; }

        [DataMember()]
        public MailBodyDTO NewBodyRTF { get; set; }

        /// <summary>
        /// The state id is nullable, so a payload without it leaves the state unset rather than set
        /// to 0.
        /// </summary>
        [DataMember()]
        public int? HelpdeskStateI3D { get; set; }

        /// <summary>
        /// There is no attachment list for the New template; only Customer, Editor and Other have
        /// one.
        /// </summary>
        [DataMember()]
        public List<MailAttachmentDTO> CustomerMailAttachments { get; set; }

        [DataMember()]
        public List<MailAttachmentDTO> EditorMailAttachments { get; set; }

        [DataMember()]
        public List<MailAttachmentDTO> OtherMailAttachments { get; set; }
    }
}
