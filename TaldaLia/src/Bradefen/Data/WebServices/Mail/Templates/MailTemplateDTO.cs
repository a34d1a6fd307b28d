/*
 * Mail template data contract with subject, body, address fields, scope ids and attachments, plus
 * a relationship-kind lookup type. The constructor starts the attachment list empty, and
 * ConvertMailTemplateAttachments turns each stored attachment into a System.Net.Mail.Attachment.
 */
using Bradefen.Interfaces.Mail.Enums;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Mail.Templates;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Mail.Templates
{
    [DataContract]
    public class MailTemplateDTO: BaseDTO
    {
        [DataMember] public String Caption { get; set; }
        [DataMember] public Boolean IsActive { get; set; }
        [DataMember] public String Subject { get; set; }
        [DataMember] public String Body { get; set; }
        [DataMember] public String To { get; set; }
        [DataMember] public String CC { get; set; }
        [DataMember] public String BCC { get; set; }
        [DataMember] public String From { get; set; }
        [DataMember] public Int32? ObjectI3D { get; set; }
        [DataMember] public Int32? ObjectKind { get; set; }
        [DataMember] public Int32? SubObjectKind { get; set; }
        [DataMember] public MailTemplatePrio? TemplatePrio { get; set; }
        [DataMember] public Int32 RelationshipKindI3D { get; set; }
        [DataMember] public Int32? BranchI3D { get; set; }
        [DataMember] public Boolean IsPersonalMailTemplate { get; set; }
        [DataMember] public Int32? AccountI3D { get; set; }
        [DataMember] public Int32 CreatedByI3D { get; set; }
        [DataMember] public List<MailTemplateAttachmentDTO> MailTemplateAttachments { get; set; }
        /// <summary>
        /// Starts with an empty list so that conversion works on a fresh instance.
        /// DataContractSerializer does not run constructors, so a deserialized instance has the
        /// list only if the payload carries it.
        /// </summary>
        public MailTemplateDTO()
        {
            this.MailTemplateAttachments = new List<MailTemplateAttachmentDTO>();
        }

        /// <summary>
        /// Builds a new list on each call, with one Attachment per entry that reads FileData
        /// through a new MemoryStream and is named by Name; an empty list yields an empty result.
        /// Each Attachment holds its stream, so disposing the attachment releases the stream.
        /// </summary>
        public List<Attachment> ConvertMailTemplateAttachments()
        {
            return this.MailTemplateAttachments.Select(x => new Attachment(new System.IO.MemoryStream(x.FileData), x.Name)).ToList();
        }
        
    }

    [DataContract]
    public class MailTemplateRelationshipKindDTO: BaseDTO
    {
        [DataMember] public String Caption { get; set; }
        [DataMember] public Boolean IsDefault { get; set; }
        [DataMember] public String Description { get; set; }
    }
}
