/*
 * Attachment entity carrying the file bytes, name, size and document type. It is tied to an object
 * by kind and optional key, and has creator, creation time and global, personal, branch and
 * account scope fields.
 */
using System;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities.Mail.Templates;

namespace Bradefen.Data.Entities.Mail.Templates
{
    public class MailTemplateAttachment : BaseEntity
    {
        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }
        public virtual int? SubObjectKind { get; set; }
        public virtual int? ObjectI3D { get; set; }

        public virtual string Name { get; set; }
        public virtual byte[] FileData { get; set; }
        /// <summary>
        /// FileSize is stored apart from FileData and is not computed from it here.
        /// </summary>
        public virtual int FileSize { get; set; }
        public virtual DocumentType FileType { get; set; }

        public virtual DateTime CreatedAt { get; set; }
        public virtual int CreatedByI3D { get; set; }
        public virtual bool IsGlobal { get; set; }
        public virtual bool IsPersonal { get; set; }
        public virtual int? BranchI3D { get; set; }
        public virtual int? AccountI3D { get; set; }
    }
}
