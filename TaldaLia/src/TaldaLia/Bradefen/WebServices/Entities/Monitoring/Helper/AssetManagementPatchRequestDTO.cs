using System.Runtime.Serialization;
using System.ComponentModel;
using Bradefen.Common;
using Bradefen.Data.WebServices.Monitoring.Helper;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    /// <summary>
    /// Request object for all methods in AssetManagementPatch
    /// </summary>
    [DataContract]
    public class AssetManagementPatchRequestDTO
    {
        /// <summary>
        /// AssetManagementPatch filter
        /// </summary>
        [DataMember]
        public AssetManagementPatchFilter Filter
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
        [DefaultValue(true)]
        public bool IsPaging
        {
            // Unlike the sibling requests, this carries DefaultValue(true). It is still metadata
            // only, so the property is false unless set.
            get; set;
        }
    }
}
