using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Document Project Domain
    /// </summary>
    public class DocumentProjectDomain : BaseEntity
    {
        /// <summary>
        /// Document Project I3D
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int ProjectI3D { get; set; }

        /// <summary>
        /// Domain name, which starts the crawling
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string DomainName { get; set; }

        /// <summary>
        /// Flag, if the service starts an own crawling on the domain
        /// </summary>
        [DataMember]
        [DefaultValue(true)]
        public bool IsWebsiteSearch { get; set; }

        /// <summary>
        /// Flag, if the service starts a crawling with google then on the domain
        /// </summary>
        [DataMember]
        [DefaultValue(false)]
        public bool IsGoogleSearch { get; set; }

        /// <summary>
        /// Flag, if the service starts a crawling with bing then on the domain
        /// </summary>
        [DataMember]
        [DefaultValue(false)]
        public bool IsBingSearch { get; set; }

        /// <summary>
        /// Document Project Information
        /// </summary>
        [DataMember]
        public DocumentProject DocumentProjectInformation { get; set; }
    }
}
