using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// DTO implementation for DTO type DocumentProjectScan
    /// </summary>
    [DataContract]
    public class DocumentProjectScanDTO : BaseDTO
    {
        /// <summary>
        /// Project Id
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int ProjectI3D
        {
            get; set;
        }

        /// <summary>
        /// Scan Date Time
        /// </summary>
        [DataMember]
        public DateTime ScanDateTime
        {
            // This is non-nullable. A missing value deserializes as DateTime.MinValue.
            get; set;
        }

        /// <summary>
        /// Scan By User Id
        /// </summary>
        [DataMember]
        public int ScannedBy
        {
            // This is a user id. 0 arrives when omitted.
            get; set;
        }

        /// <summary>
        /// Contain Document Project Information
        /// </summary>
        [DataMember]
        public DocumentProjectDTO DocumentProjectInformation
        {
            // The project side of the scan relation may also hold this scan, creating a cycle.
            get; set;
        }

        /// <summary>
        /// Contain Document Project Details
        /// </summary>
        [DataMember]
        public IList<DocumentProjectDetailDTO> DocumentProjectDetails
        {
            // This may be null when details were not loaded.
            get; set;
        }
    }
}
