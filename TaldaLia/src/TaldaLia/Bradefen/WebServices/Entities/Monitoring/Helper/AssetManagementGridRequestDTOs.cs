using Bradefen.Common;
using Bradefen.Data.WebServices.Monitoring.Helper;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    /// <summary>
    /// Filter implementation for type AssetManagementGrid
    /// </summary>
    [DataContract]
    public class AssetManagementGridFilter
    {
        /// <summary>
        /// 0 means no specific grid.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int I3D
        {
            get; set;
        }

        /// <summary>
        /// The value is null when omitted.
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string GridName
        {
            get; set;
        }

        /// <summary>
        /// DefaultValue(1) does not assign 1. An unset filter carries ProductType 0, which callers
        /// must treat as distinct from 1.
        /// </summary>
        [DataMember]
        [DefaultValue(1)]
        public int ProductType
        {
            get; set;
        }
    }

    /// <summary>
    /// Request object for all methods in AssetManagementGrid
    /// </summary>
    [DataContract]
    public class AssetManagementGridRequestDTO
    {
        /// <summary>
        /// AssetManagementGrid filter
        /// </summary>
        [DataMember]
        public AssetManagementGridFilter Filter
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
