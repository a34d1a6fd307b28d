/*
 * A stored mail template with a caption, an active flag, an optional folder, a subject and body,
 * and addresses held as single strings. It also carries creation and change audit data, an
 * optional object reference with its kinds, a priority and a relationship kind.
 */
using System;
using Bradefen.Interfaces.Mail.Enums;

namespace Bradefen.Interfaces.Mail.Templates
{
    public interface IMailTemplate : IBaseEntity
    {
        string Caption { get; set; }

        bool IsActive { get; set; }

        int? MailTemplateFolderI3D { get; set; }

        string Subject { get; set; }

        string Body { get; set; }

        /// <summary>
        /// To, CC and BCC are plain strings here, unlike the recipient lists in
        /// ContractMailTemplate.
        /// </summary>
        string To { get; set; }

        string CC { get; set; }

        string BCC { get; set; }

        string From { get; set; }

        DateTime CreatedDate { get; set; }

        int CreatedByI3D { get; set; }

        /// <summary>
        /// Change date and user are nullable, while creation date and user must always have values.
        /// </summary>
        DateTime? ChangedDate { get; set; }

        int? ChangedByI3D { get; set; }

        int? ObjectI3D { get; set; }

        int? ObjectKind { get; set; }

        int? SubObjectKind { get; set; }

        MailTemplatePrio? TemplatePrio { get; set; }

        int RelationshipKindI3D { get; set; }
    }
}
