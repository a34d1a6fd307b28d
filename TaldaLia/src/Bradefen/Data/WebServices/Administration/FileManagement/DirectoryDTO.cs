using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Administration.FileManagement
{
    /// <summary>
    /// This class specifies the Data Transfer Object for Directories
    /// </summary>
    [Serializable]
    [DataContract]
    public class DirectoryDTO : BaseDTO
    {
        /// <summary>
        /// Default Class Constructor.
        /// </summary>
        public DirectoryDTO()
        {
            // The list starts empty, so callers can add children without a null check. A
            // DataContractSerializer skips constructors on deserialization, so a received instance
            // may still hold null here.
            ChildrenDirectories = new List<DirectoryDTO>();
        }

        #region Properties

        /// <summary>
        /// Gets or sets the SName.
        /// </summary>
        /// <value>The SName.</value>
        [DataMember]
        public String Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the parent directory I3D.
        /// </summary>
        [DataMember]
        public Int32? ParentDirectoryI3D
        {
            // Null marks a top-level directory with no parent.
            get;
            set;
        }

        /// <summary>
        /// Number of documents that are in this folder
        /// </summary>
        [DataMember]
        public Int32 DocumentCount { get; set; }

        /// <summary>
        /// Not in DB stored field, only for calculating in API
        /// </summary>
        [DataMember]
        public Int32 FolderCount { get; set; }

        /// <summary>
        /// Not in DB stored field, only used for loading by API.
        /// </summary>
        [DataMember]
        public List<DirectoryDTO> ChildrenDirectories { get; set; }
        
        /// <summary>
        /// Ex_DocumentRoot_Status
        /// </summary>
        [DataMember]
        public Int32? Status
        {
            // Nullable, so a directory without a stored status travels as null.
            get;
            set;
        }

        /// <summary>
        /// DocSync_Aktiv
        /// </summary>
        [DataMember]
        public Boolean IsDocSyncActive
        {
            // DocSync flag of the directory, sent with every directory.
            get;
            set;
        }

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

        #endregion
    }
}
