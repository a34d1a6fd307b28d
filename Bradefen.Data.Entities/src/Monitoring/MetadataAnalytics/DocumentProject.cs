using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Document Project
    /// </summary>
    public class DocumentProject : BaseEntity
    {
        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Project Name
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string ProjectName { get; set; }

        /// <summary>
        /// Flag, if the project is active
        /// </summary>
        [DataMember]
        [DefaultValue(true)]
        public bool IsActive { get; set; }

        /// <summary>
        /// Document Project Domains
        /// </summary>
        [DataMember]
        public IList<DocumentProjectDomain> DocumentProjectDomains { get; set; }

        /// <summary>
        /// Document Project Scans
        /// </summary>
        [DataMember]
        public IList<DocumentProjectScan> DocumentProjectScans { get; set; }
    }
}
