using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Document Project Detail
    /// </summary>
    public class DocumentProjectDetail : BaseEntity
    {
        /// <summary>
        /// Document Project Scan I3D
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int DocumentScanI3D { get; set; }

        /// <summary>
        /// Document Name
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string DocumentName { get; set; }

        /// <summary>
        /// Extension of the document
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string Extension { get; set; }

        /// <summary>
        /// Document link to download
        /// </summary>
        [DataMember]
        public string DocumentLink { get; set; }

        /// <summary>
        /// Document MIME
        /// </summary>
        [DataMember]
        public string DocumentMime { get; set; }

        /// <summary>
        /// User name of the author
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public string Author { get; set; }

        /// <summary>
        /// User name of the last saved person
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public string LastSavedBy { get; set; }

        /// <summary>
        /// Creation Date of the document on the document server
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public DateTime? CreationDate { get; set; }

        /// <summary>
        /// Modification Date of the document on the document server
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Printed Date of the document on the document server
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public DateTime? PrintedDate { get; set; }

        /// <summary>
        /// Creator Name
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public string Creator { get; set; }

        /// <summary>
        /// Creator of the PDF document
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public string Producer { get; set; }

        /// <summary>
        /// Name of the Application, which generate this document
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public string NameOfApplication { get; set; }

        /// <summary>
        /// Title of the document
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Template, which is used to build the document
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public string Template { get; set; }

        /// <summary>
        /// Company, in which the user work
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public string Company { get; set; }

        /// <summary>
        /// Count of slides if the document is a PowerPoint
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public int? Slides { get; set; }

        /// <summary>
        /// E-Mail of the document user
        /// </summary>
        /// <remarks>Metadata</remarks>
        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// Local Document Path after the update
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string LocalPath { get; set; }

        /// <summary>
        /// Size of the file in bytes
        /// </summary>
        [DataMember]
        public long Size { get; set; }
        /// <summary>
        /// Creation Date of the Local File
        /// </summary>
        [DataMember]
        public DateTime? DownloadFileCreationDate { get; set; }
        /// <summary>
        /// Last access date of the local file
        /// </summary>
        [DataMember]
        public DateTime? DownloadFileLastAccessDate { get; set; }
        /// <summary>
        /// Modified Date of the Local File
        /// </summary>
        [DataMember]
        public DateTime? DownloadFileLastWriteDate { get; set; }

        /// <summary>
        /// Document Project Scan Information
        /// </summary>
        [DataMember]
        public DocumentProjectScan DocumentProjectScanInformation { get; set; }
    }
}
