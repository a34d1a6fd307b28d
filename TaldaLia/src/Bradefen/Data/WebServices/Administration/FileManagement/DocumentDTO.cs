using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Documents;
using Bradefen.Interfaces.Administration.FileManagement;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Administration.FileManagement
{
    /// <summary>
    /// This class specifies the Data Transfer Object for Documents table
    /// </summary>
    [Serializable]
    [DataContract]
    public class DocumentDTO : BaseDTO
    {
        #region Properties

        #region Columns
        /// <summary>
        /// Gets or sets the SName.
        /// </summary>
        /// <value>The SName.</value>
        [DataMember]
        public String Name
        {
            // Full document record, including content, flags, sync state, audit fields and lock
            // owner.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the IParentDirectoryI3D.
        /// </summary>
        /// <value>The IParentDirectoryI3D.</value>
        [DataMember]
        public Int32 ParentDirectoryI3D
        {
            // Non-nullable, so a document always has a parent directory; 0 means none was given.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FileData.
        /// </summary>
        /// <value>The FileData.</value>
        [DataMember]
        public Byte[] FileData
        {
            // Can be null when only metadata was loaded; DocumentSize still gives the stored size.
            get;
            set;
        }
        
        /// <summary>
        /// One byte represents the control status of this document see <see cref="DocumentFlags"/>
        /// </summary>
        [DataMember]
        public DocumentFlags Flags { get; set; }

        /// <summary>
        /// Document size from [FileData] Blob
        /// </summary>
        /// <value>The IDocumentSize.</value>
        [DataMember]
        public Int32 DocumentSize
        {
            // Taken from the stored blob, so it can differ from FileData.Length when FileData is
            // not loaded.
            get;
            set;
        }

        /// <summary>
        /// Object that contaisn the information about global meta information like reference...
        /// </summary>
        [DataMember]
        public IList<DocumentMetaInformationDTO> MetaInformations { get; set; }
        #endregion

        #region File sync
        /// <summary>
        /// Null when the document was never synced to DMS.
        /// </summary>
        [DataMember]
        public String DMSSyncUniqueID { get; set; }
        [DataMember]
        public DateTime? DMSSyncDate { get; set; }
        [DataMember]
        public DMSSyncType? DMSSyncType { get; set; }
        [DataMember]
        public Int32? DMSSyncEmployeeI3D { get; set; }
        #endregion File Sync


        #region Created By, Date, Version

        /// <summary>
        /// Gets or sets the CreatedBy employee field.
        /// </summary>
        [DataMember]
        public EmployeePreviewDTO CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the DCreatedDate.
        /// </summary>
        /// <value>The DCreatedDate.</value>
        [DataMember]
        public DateTime? CreatedDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SCreatedVersion.
        /// </summary>
        /// <value>The SCreatedVersion.</value>
        [DataMember]
        public String CreatedVersion
        {
            get;
            set;
        }

        #endregion

        #region Changed By, Date, Version

        /// <summary>
        /// Gets or sets the ChangedBy employee field.
        /// </summary>
        [DataMember]
        public EmployeePreviewDTO ChangedBy { get; set; }

        /// <summary>
        /// Gets or sets the DLastChangedDate.
        /// </summary>
        /// <value>The DLastChangedDate.</value>
        [DataMember]
        public DateTime? ChangedDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SLastChangedVersion.
        /// </summary>
        /// <value>The SLastChangedVersion.</value>
        [DataMember]
        public String ChangedVersion
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Gets or sets the version of the doc.
        /// </summary>
        /// <value>The IVersion.</value>
        [DataMember]
        public Int32 Version { get; set; }

        /// <summary>
        /// Attachment is an Int32 and PublicDelete a bool; both are sent as stored.
        /// </summary>
        [DataMember]
        public Int32 Attachment { get; set; }

        [DataMember]
        public Boolean PublicDelete { get; set; }
        #endregion

        #region Locking

        /// <summary>
        /// Gets the employee that locked the document
        /// </summary>
        [DataMember]
        public EmployeePreviewDTO LockedBy { get; set; }

        /// <summary>
        /// Gets the workstation that locked the doc
        /// </summary>
        [DataMember]
        public String LockedByWorkstation { get; set; }

        /// <summary>
        /// Gets the location where the doc was resulted
        /// </summary>
        [DataMember]
        public String LockedFilePath { get; set; }

        /// <summary>
        /// C3DObject kind that the doc is assigned to
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric DocumentReferenceObjectKind { get; set; }
        #endregion
    }
}
