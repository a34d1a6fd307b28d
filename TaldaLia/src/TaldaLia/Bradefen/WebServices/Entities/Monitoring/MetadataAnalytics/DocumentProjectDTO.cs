using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// DTO implementation for DTO type DocumentProject
    /// </summary>
    [DataContract]
    public class DocumentProjectDTO : BaseDTO
    {
        /// <summary>
        /// Customer Id
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int CustomerI3D
        {
            // 0 is received for an unset customer.
            get; set;
        }

        /// <summary>
        /// Project Name
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string ProjectName
        {
            get; set;
        }

        /// <summary>
        /// Is project active
        /// </summary>
        [DataMember]
        [DefaultValue(true)]
        public bool IsActive
        {
            // DefaultValue(true) does not initialise the property, so a new project starts with
            // IsActive false.
            get; set;
        }

        /// <summary>
        /// Contain Document Project Domains
        /// </summary>
        [DataMember]
        public IList<DocumentProjectDomainDTO> DocumentProjectDomains
        {
            // This may be null when the domains were not loaded. Each domain may point back to
            // this project.
            get; set;
        }

        /// <summary>
        /// Contain Document Project Scans
        /// </summary>
        [DataMember]
        public IList<DocumentProjectScanDTO> DocumentProjectScans
        {
            // This may be null. Each scan can reference this project again, forming a cycle.
            get; set;
        }
    }
}
