/*
 * Data contract for a mail template attachment. It names its owning object by kind, an optional
 * sub-kind and an optional identifier. It carries the file's name, bytes, size and document type,
 * the creation time and creator, and scope settings made of global and personal flags with
 * optional branch and account references.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement;

namespace TaldaLia.Bradefen.WebServices.Entities.Mail.Templates
{
    [DataContract]
    public class MailTemplateAttachmentDTO : BaseDTO
    {
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public int? SubObjectKind { get; set; }

        [DataMember]
        public int? ObjectI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// FileData and FileSize are set independently, so this type does not keep the size equal
        /// to the length of the byte array.
        /// </summary>
        [DataMember]
        public byte[] FileData { get; set; }

        [DataMember]
        public int FileSize { get; set; }

        [DataMember]
        public DocumentType FileType { get; set; }

        [DataMember]
        public DateTime CreatedAt { get; set; }

        [DataMember]
        public int CreatedByI3D { get; set; }

        [DataMember]
        public bool IsGlobal { get; set; }

        [DataMember]
        public bool IsPersonal { get; set; }

        [DataMember]
        public int? BranchI3D { get; set; }

        [DataMember]
        public int? AccountI3D { get; set; }
    }
}
