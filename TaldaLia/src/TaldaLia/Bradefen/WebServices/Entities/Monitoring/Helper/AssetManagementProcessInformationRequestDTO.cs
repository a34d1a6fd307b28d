using System.Runtime.Serialization;
using Bradefen.Common;
using Bradefen.Data.WebServices.Monitoring.Helper;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    /// <summary>
    /// Request object for all methods in AssetManagementProcessInformation
    /// </summary>
    [DataContract]
    public class AssetManagementProcessInformationRequestDTO
    {
        /// <summary>
        /// AssetManagementProcessInformation filter
        /// </summary>
        [DataMember]
        public AssetManagementProcessInformationFilter Filter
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
