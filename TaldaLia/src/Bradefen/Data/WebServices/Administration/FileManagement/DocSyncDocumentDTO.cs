using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Administration.FileManagement
{
    /// <summary>
    /// This class specifies the Data Transfer Object for Documents
    /// </summary>
    [DataContract]
    public class DocSyncDocumentDTO : BaseDTO
    {
        /// <summary>
        /// Document name
        /// </summary>
        [DataMember]
        public String Name
        {
            // Flat file entry inside a DocSyncDirectoryDTO.
            get;
            set;
        }

        /// <summary>
        /// Document size
        /// </summary>
        [DataMember]
        public Int32 FileSize
        {
            // Size in bytes; Int32 caps it near 2 GB.
            get;
            set;
        }

        /// <summary>
        /// Date of the last change
        /// </summary>
        [DataMember]
        public DateTime? ChangedDate { get; set; }
    }
}
