/*
 * Describes a stored document: its name, size, type, file bytes, version, owning and referenced
 * documents, parent directory, lock holder and lock location, and flags. DocumentTypeDB exposes
 * the DocumentType enum as an integer for storage and writes back through a cast, so both
 * properties share one backing value.
 */
using TaldaLia.Bradefen.WebServices.Entities.Mail.Templates;
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Documents;

namespace Bradefen.Data.Entities.Administration.FileManagement
{
    [Serializable]
    [DataContract]
    public class Document : DBEntity
    {
        public virtual string Name { get; set; }
        public virtual int DocumentSize { get; set; }
        public virtual DocumentType DocumentType { get; set; }

        /// <summary>
        /// For example, setting 3 here makes DocumentType the enum member with value 3. An integer
        /// with no matching member is still stored, because an enum cast does not check its range.
        /// </summary>
        public virtual int DocumentTypeDB
        {
            get => (int)DocumentType;
            set => DocumentType = (DocumentType)value;
        }

        public virtual Directory ParentDirectory { get; set; }
        public virtual byte[] FileData { get; set; }
        public virtual int? PageQuantity { get; set; }
        public virtual int ImageIndex { get; set; }
        public virtual DateTime? DocumentDate { get; set; }
        public virtual bool PublicDelete { get; set; }
        public virtual int Version { get; set; }
        public virtual Document OwnerDocument { get; set; }
        public virtual int? Attachment { get; set; }
        public virtual int? OwnerAccountI3D { get; set; }
        public virtual Document ReferencedDocument { get; set; }
        public virtual EmployeeCompact LockedBy { get; set; }

        public virtual string LockedByWorkstation { get; set; }
        public virtual string LockedFilePath { get; set; }
        public virtual DocumentFlags Flags { get; set; }

        public virtual BradefenObjectKindNumeric DocumentReferenceObjectKind { get; set; }
    }
}
