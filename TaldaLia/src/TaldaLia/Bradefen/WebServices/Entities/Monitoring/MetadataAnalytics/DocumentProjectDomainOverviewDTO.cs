using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// DTO implementation for DTO type DocumentProjectDomain
    /// </summary>
    [DataContract]
    public class DocumentProjectDomainOverviewDTO : BaseDTO
    {
        /// <summary>
        /// Id of the referenced record in DocumentProject
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int ProjectI3D
        {
            // This overview flattens project and domain fields into one row. The inherited id is
            // the domain's, and this field holds its project.
            get; set;
        }

        /// <summary>
        /// Customer Id
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int CustomerI3D
        {
            // An omitted customer arrives as 0.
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
            // DefaultValue(true) is metadata only. An unset instance reports an inactive project.
            get; set;
        }

        /// <summary>
        /// Domain Name
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string DomainName
        {
            get; set;
        }

        /// <summary>
        /// Is web site search scan enabled
        /// </summary>
        [DataMember]
        [DefaultValue(true)]
        public bool IsWebsiteSearch
        {
            // Website search defaults to false at runtime, despite the true metadata.
            get; set;
        }

        /// <summary>
        /// Is google search scan enabled
        /// </summary>
        [DataMember]
        [DefaultValue(false)]
        public bool IsGoogleSearch
        {
            get; set;
        }

        /// <summary>
        /// Is bing search scan enabled
        /// </summary>
        [DataMember]
        [DefaultValue(false)]
        public bool IsBingSearch
        {
            get; set;
        }
    }
}
