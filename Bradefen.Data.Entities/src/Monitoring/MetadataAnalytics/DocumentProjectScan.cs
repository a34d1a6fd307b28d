using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Document Project Scan
    /// </summary>
    public class DocumentProjectScan : BaseEntity
    {
        /// <summary>
        /// Document Project I3D
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int ProjectI3D { get; set; }

        /// <summary>
        /// Date and Time from Scan
        /// </summary>
        [DataMember]
        public DateTime ScanDateTime { get; set; }

        /// <summary>
        /// Employee I3D, which starts the scan
        /// </summary>
        [DataMember]
        public int ScannedBy { get; set; }

        /// <summary>
        /// Document Project Information
        /// </summary>
        [DataMember]
        public DocumentProject DocumentProjectInformation { get; set; }

        /// <summary>
        /// Document Project Details
        /// </summary>
        [DataMember]
        public IList<DocumentProjectDetail> DocumentProjectDetails { get; set; }
    }
}
