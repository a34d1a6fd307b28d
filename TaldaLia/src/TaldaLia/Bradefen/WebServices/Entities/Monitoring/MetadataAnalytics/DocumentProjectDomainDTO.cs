using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// DTO implementation for DTO type DocumentProjectDomain
    /// </summary>
    [DataContract]
    public class DocumentProjectDomainDTO : BaseDTO
    {
        /// <summary>
        /// Id of the referenced record in DocumentProject
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int ProjectI3D
        {
            // An omitted project reference arrives as 0. DefaultValue(0) sets nothing.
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
            // DefaultValue(true) is not applied to new or deserialized instances. Website search
            // is therefore false unless a caller sets it explicitly.
            get; set;
        }

        /// <summary>
        /// Is google search scan enabled
        /// </summary>
        [DataMember]
        [DefaultValue(false)]
        public bool IsGoogleSearch
        {
            // The value is false when omitted, which matches the declared metadata default.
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

        /// <summary>
        /// Contain Document Project information.
        /// </summary>
        [DataMember]
        public DocumentProjectDTO DocumentProjectInformation
        {
            // This references DocumentProjectDTO, which lists its domains again. Filling both
            // directions yields a cyclic graph.
            get; set;
        }
    }
}
