using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// DTO implementation for DTO type DocumentProjectDetail
    /// </summary>
    [DataContract]
    public class DocumentProjectDetailDTO : BaseDTO
    {
        /// <summary>
        /// Id of the record in DocumentProjectScan
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int DocumentScanI3D
        {
            // DefaultValue is component-model metadata only. It neither initialises the property
            // nor changes serialization, so an unset id arrives as 0.
            get; set;
        }

        /// <summary>
        /// Document Name
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string DocumentName
        {
            // DefaultValue("") does not assign anything. A new instance or an omitted element
            // leaves this null, not empty.
            get; set;
        }

        /// <summary>
        /// Extension
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string Extension
        {
            // Holds the same null-versus-empty rule as DocumentName, because DefaultValue("")
            // assigns nothing.
            get; set;
        }

        /// <summary>
        /// Document Link
        /// </summary>
        [DataMember]
        public string DocumentLink
        {
            // Every reference-typed metadata field below may be null when the scanned document did
            // not carry that property.
            get; set;
        }

        /// <summary>
        /// Document MIME Type
        /// </summary>
        [DataMember]
        public string DocumentMime
        {
            get; set;
        }

        /// <summary>
        /// Author
        /// </summary>
        [DataMember]
        public string Author
        {
            get; set;
        }

        /// <summary>
        /// Last Save By
        /// </summary>
        [DataMember]
        public string LastSavedBy
        {
            get; set;
        }

        /// <summary>
        /// Creation Date
        /// </summary>
        [DataMember]
        public DateTime? CreationDate
        {
            // A null date means the value was absent. It does not mean an unknown date.
            get; set;
        }

        /// <summary>
        /// Modified Date
        /// </summary>
        [DataMember]
        public DateTime? ModifiedDate
        {
            get; set;
        }

        /// <summary>
        /// Printed Date
        /// </summary>
        [DataMember]
        public DateTime? PrintedDate
        {
            get; set;
        }

        /// <summary>
        /// Creator
        /// </summary>
        [DataMember]
        public string Creator
        {
            get; set;
        }

        /// <summary>
        /// Producer
        /// </summary>
        [DataMember]
        public string Producer
        {
            get; set;
        }

        /// <summary>
        /// Name of Application
        /// </summary>
        [DataMember]
        public string NameOfApplication
        {
            get; set;
        }

        /// <summary>
        /// Title
        /// </summary>
        [DataMember]
        public string Title
        {
            get; set;
        }

        /// <summary>
        /// Template
        /// </summary>
        [DataMember]
        public string Template
        {
            get; set;
        }

        /// <summary>
        /// Company
        /// </summary>
        [DataMember]
        public string Company
        {
            get; set;
        }

        /// <summary>
        /// Number Of Slides
        /// </summary>
        [DataMember]
        public int? Slides
        {
            // Null distinguishes "not a slide document or not reported" from a real count of 0.
            get; set;
        }

        /// <summary>
        /// Email
        /// </summary>
        [DataMember]
        public string Email
        {
            get; set;
        }

        /// <summary>
        /// Local path to the document file for downloading or extraction purpose
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string LocalPath
        {
            // DefaultValue("") has no runtime effect, so callers must still handle a null path
            // before using it for download or extraction.
            get; set;
        }

        /// <summary>
        /// File Size
        /// </summary>
        [DataMember]
        public long Size
        {
            // This is a non-nullable long, so a missing size deserializes as 0 and cannot be told
            // apart from an empty file.
            get; set;
        }

        /// <summary>
        /// Date time that represents when the current file was created for downloading or extraction purpose.
        /// </summary>
        [DataMember]
        public DateTime? DownloadFileCreationDate
        {
            // These three timestamps describe the local download copy, not the source document.
            // They stay null until such a file exists.
            get; set;
        }

        /// <summary>
        /// Date time that represents when the current file was last accessed for downloading or extraction purpose.
        /// </summary>
        [DataMember]
        public DateTime? DownloadFileLastAccessDate
        {
            get; set;
        }

        /// <summary>
        /// Date time that represents when the current file was last written to for downloading or extraction purpose.
        /// </summary>
        [DataMember]
        public DateTime? DownloadFileLastWriteDate
        {
            get; set;
        }

        /// <summary>
        /// Contain Document Project Scan Information
        /// </summary>
        [DataMember]
        public DocumentProjectScanDTO DocumentProjectScanInformation
        {
            // This links back to the scan, and DocumentProjectScanDTO links forward to its
            // details. Populating both sides creates a cycle unless the serializer preserves
            // object references.
            get; set;
        }
    }
}
