using System.ComponentModel;
using System.Runtime.Serialization;
using Bradefen.Data;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Filter implementation for DTO type DocumentProjectDomain
    /// </summary>
    [DataContract]
    public class DocumentProjectDomainOverviewFilter
    {
        /// <summary>
        /// Id of the record in DocumentProjectDomain to filter
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public virtual int I3D
        {
            // This shares the I3D/0 convention with the other filters.
            get; set;
        }

        /// <summary>
        /// Id of the referenced record in DocumentProject
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int ProjectI3D
        {
            // 0 is received when omitted.
            get; set;
        }

        /// <summary>
        /// Customer Id
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int CustomerI3D
        {
            // 0 is received when omitted.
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
            // The value is false when omitted, not true. A filter on IsActive cannot express "any
            // state" with a plain bool.
            get; set;
        }

        /// <summary>
        /// Domain Name
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string DomainName
        {
            // The value is null when omitted.
            get; set;
        }
    }
}
