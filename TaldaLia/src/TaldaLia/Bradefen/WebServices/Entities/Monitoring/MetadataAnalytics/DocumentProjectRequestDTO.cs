using System.Runtime.Serialization;
using Bradefen.Common;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Request object for type DocumentProject
    /// </summary>
    [DataContract]
    public class DocumentProjectRequestDTO
    {
        /// <summary>
        /// DocumentProject filter
        /// </summary>
        [DataMember]
        public DocumentProjectFilter Filter
        {
            // This may be null.
            get; set;
        }

        /// <summary>
        /// Page filter
        /// </summary>
        [DataMember]
        public PagingFilter PageFilter
        {
            // This may be null.
            get; set;
        }

        /// <summary>
        /// Page parameter, if TRUE all records are going to retrieve
        /// </summary>
        [DataMember]
        public bool IsPaging
        {
            // The value is false when omitted.
            get; set;
        }
    }
}
