/*
 * Document metadata and optional file content for data-contract transfer, built from the host's
 * DocumentDTO by Create.
 */
using System;
using System.Runtime.Serialization;

#nullable enable

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionDocumentDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int ParentDirectoryI3D { get; set; }

        /// <summary>
        /// Nullable, so a document can be carried without its bytes. DocumentSize is a separate
        /// field and is not derived from FileData's length.
        /// </summary>
        [DataMember]
        public byte[]? FileData { get; set; }

        [DataMember]
        public int DocumentSize { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public string? CreatedVersion { get; set; }

        [DataMember]
        public DateTime? ChangedDate { get; set; }

        [DataMember]
        public string? ChangedVersion { get; set; }

        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public int Attachment { get; set; }

        /// <summary>
        /// Stores the host object kind as the connection-side enum. Because the value crosses by
        /// numeric cast, both enums need the same numbers for the same kinds.
        /// </summary>
        [DataMember]
        public BradefenConnectionBradefenObjectKindNumeric DocumentReferenceObjectKind { get; set; }

        /// <summary>
        /// Copies every field one-to-one, and FileData stays the same array reference as the
        /// source. The object kind is cast by its underlying value, so a number without a named
        /// member on this side still passes through unchanged.
        /// </summary>
        public static BradefenConnectionDocumentDTO Create(global::Bradefen.Data.WebServices.Administration.FileManagement.DocumentDTO dto)
        {
            var result = new BradefenConnectionDocumentDTO()
            {
                I3D = dto.I3D,
                Name = dto.Name,
                ParentDirectoryI3D = dto.ParentDirectoryI3D,
                FileData = dto.FileData,
                DocumentSize = dto.DocumentSize,
                ChangedDate = dto.ChangedDate,
                CreatedDate = dto.CreatedDate,
                ChangedVersion = dto.ChangedVersion,
                CreatedVersion = dto.CreatedVersion,
                Version = dto.Version,
                Attachment = dto.Attachment,
                DocumentReferenceObjectKind = (BradefenConnectionBradefenObjectKindNumeric)dto.DocumentReferenceObjectKind
            };
            return result;
        }
    }
}
