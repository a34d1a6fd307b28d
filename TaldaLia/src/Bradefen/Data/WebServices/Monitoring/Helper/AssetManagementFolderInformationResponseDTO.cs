using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to collect Folder Response Information
    /// </summary>
    [DataContract]
    public class AssetManagementFolderInformationResponseDTO
    {
        /// <summary>
        /// get or set TotalRecords
        /// </summary>
        [DataMember]
        public Int32 TotalRecords { get; set; }

        /// <summary>
        /// get or set CurrentPage 
        /// </summary>
        [DataMember]
        public Int32 CurrentPage { get; set; }

        /// <summary>
        /// get or set EntriesPerPage
        /// </summary>
        [DataMember]
        public Int32 EntriesPerPage { get; set; }

        /// <summary>
        /// get or set Result
        /// </summary>
        [DataMember]
        public IList<AssetManagementFolderInformationDTO> Result { get; set; }
    }
}
