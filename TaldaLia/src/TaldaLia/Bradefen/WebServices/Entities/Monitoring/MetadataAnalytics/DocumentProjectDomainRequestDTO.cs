using System.Runtime.Serialization;
using Bradefen.Common;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Request object for type DocumentProjectDomain
    /// </summary>
    [DataContract]
    public class DocumentProjectDomainRequestDTO
    {
        /// <summary>
        /// DocumentProjectDomain filter
        /// </summary>
        [DataMember]
        public DocumentProjectDomainFilter Filter
        {
            // Both Filter and OverviewFilter may be sent, and either may be null. Which one a
            // handler reads is decided outside this type.
            get; set;
        }

        /// <summary>
        /// DocumentProjectDomainOverview filter
        /// </summary>
        [DataMember]
        public DocumentProjectDomainOverviewFilter OverviewFilter
        {
            get; set;
        }

        /// <summary>
        /// Page filter
        /// </summary>
        [DataMember]
        public PagingFilter PageFilter
        {
            // This can be null. It is meaningful only together with IsPaging.
            get; set;
        }

        /// <summary>
        /// Page parameter, if TRUE all records are going to retrieve
        /// </summary>
        [DataMember]
        public bool IsPaging
        {
            // The value is false when the element is omitted.
            get; set;
        }
    }
}
