/*
 * Mail template entity. It holds caption, subject, body, address lines and audit fields, optional
 * scoping by folder, object, branch or account, a personal flag and a list of attachments.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.Mail.Enums;

namespace Bradefen.Data.Entities.Mail.Templates
{
    public class MailTemplate : BaseEntity
    {
        /// <summary>
        /// New instances start with an empty attachment list, so items can be added at once. The
        /// setter can still replace the list, including with null.
        /// </summary>
        public MailTemplate()
        {
            MailTemplateAttachments = new List<MailTemplateAttachment>();
        }

        public string Caption { get; set; }
        public bool IsActive { get; set; }
        public int? MailTemplateFolderI3D { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        /// <summary>
        /// To, CC and BCC are each a single string.
        /// </summary>
        public string To { get; set; }
        public string CC { get; set; }
        public string BCC { get; set; }
        public string From { get; set; }
        public DateTime CreatedDate { get; set; }
        public int CreatedByI3D { get; set; }
        public int? ChangedByI3D { get; set; }
        public DateTime? ChangedDate { get; set; }
        public int? ObjectI3D { get; set; }
        public int? ObjectKind { get; set; }
        public int? SubObjectKind { get; set; }
        public MailTemplatePrio? TemplatePrio { get; set; }
        public int RelationshipKindI3D { get; set; }
        public int? BranchI3D { get; set; }
        public bool IsPersonalMailTemplate { get; set; }
        public int? AccountI3D { get; set; }
        public List<MailTemplateAttachment> MailTemplateAttachments { get; set; }
    }
}
