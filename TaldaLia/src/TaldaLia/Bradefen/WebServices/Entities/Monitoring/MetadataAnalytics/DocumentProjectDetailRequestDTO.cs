using System.Runtime.Serialization;
using Bradefen.Common;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Request object for type DocumentProjectDetail
    /// </summary>
    [DataContract]
    public class DocumentProjectDetailRequestDTO
    {
        /// <summary>
        /// DocumentProjectDetail filter
        /// </summary>
        [DataMember]
        public DocumentProjectDetailFilter Filter
        {
            // This may be null when the caller sends no criteria.
            get; set;
        }

        /// <summary>
        /// Page filter
        /// </summary>
        [DataMember]
        public PagingFilter PageFilter
        {
            // This is read together with IsPaging. It can be null when IsPaging does not call for
            // paging.
            get; set;
        }

        /// <summary>
        /// Page parameter, if TRUE all records are going to retrieve
        /// </summary>
        [DataMember]
        public bool IsPaging
        {
            // Being a plain bool, this is false whenever the element is omitted from the request.
            get; set;
        }
    }
}
