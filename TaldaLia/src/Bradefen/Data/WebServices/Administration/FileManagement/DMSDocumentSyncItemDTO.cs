/*
 * Describes one file for a DMS sync exchange: the file's id, name, bytes, size and folder, the
 * optional document it belongs to with its numbers, its sync state, and branch and account names.
 * Only members marked DataMember are serialized, and DocumentKindNumeric reads and writes
 * DocumentKind, so setting either one changes the other.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.FileManagement;

namespace Bradefen.Data.WebServices.Administration.FileManagement
{
    [DataContract]
    public class DMSDocumentSyncItemDTO
    {
        /// <summary>
        /// Sets nothing: references and nullables start null, the Int32 members start at zero and
        /// IsSyncedToDMS starts false.
        /// </summary>
        public DMSDocumentSyncItemDTO()
        {
            
        }

        #region File
        /// <summary>
        /// I3D of the file
        /// </summary>
        [DataMember]
        public Int32 FileI3D { get; set; }
        
        /// <summary>
        /// Name of the file in bradefen (without the .pdf extension)
        /// </summary>
        [DataMember]
        public String FileName { get; set; }

        /// <summary>
        /// Complete PDF-File data
        /// </summary>
        [DataMember]
        public Byte[] FileData { get; set; }

        /// <summary>
        /// Complete filesize of the PDF-File
        /// </summary>
        [DataMember]
        public Int32 FileSize { get; set; }

        /// <summary>
        /// I3D of the parent folder
        /// </summary>
        [DataMember]
        public Int32 ParentFolderI3D { get; set; }
        #endregion File

        #region Document
        /// <summary>
        /// Nullable like DocumentDate and DocumentKind, so an item can carry a file without any
        /// document data.
        /// </summary>
        [DataMember]
        public Int32? DocumentI3D { get; set; }

        [DataMember]
        public String DocumentNumber { get; set; }

        [DataMember]
        public DateTime? DocumentDate { get; set; }

        [IgnoreDataMember]
        public Int32? DocumentKindNumeric
        {
            // Null stays null; otherwise the enum's underlying number is returned, so a member
            // defined as 3 reads as 3.
            get { return (Int32?)DocumentKind; }
            // The cast does no range check, so any integer is stored even if no
            // BradefenObjectKindNumeric member has that value; null clears DocumentKind.
            set { DocumentKind = (BradefenObjectKindNumeric?)value; }
        }
        /// <summary>
        /// Serialized in place of DocumentKindNumeric, which only wraps it.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric? DocumentKind { get; set; }
        #endregion

        #region Document meta information
        [DataMember]
        public String BookKeepingNumber { get; set; }

        [DataMember]
        public String InternalNumber { get; set; }

        [DataMember]
        public String InternalNumber2 { get; set; }
        #endregion Document meta information

        #region File sync
        /// <summary>
        /// Nothing here ties this flag to the DMSSync fields below; each one is set on its own.
        /// </summary>
        [DataMember]
        public Boolean IsSyncedToDMS { get; set; }
        [DataMember]
        public String DMSSyncUniqueID { get; set; }
        [DataMember]
        public DateTime? DMSSyncDate { get; set; }
        [DataMember]
        public DMSSyncType? DMSSyncType { get; set; }
        [DataMember]
        public Int32? DMSSyncEmployeeI3D { get; set; }
        [DataMember]
        public String DMSSyncEmployeeShortSign { get; set; }
        #endregion File sync

        //BranchI3D for DMS export optimization
        [DataMember]
        public Int32 BranchI3D { get; set; }

        //BranchName and accountname to use for wv scan
        [DataMember]
        public string BranchName { get; set; }
        [DataMember]
        public string AccountName { get; set; }
    }
}
