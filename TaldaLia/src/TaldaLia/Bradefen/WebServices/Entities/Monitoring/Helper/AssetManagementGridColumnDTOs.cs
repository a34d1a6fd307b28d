using System.ComponentModel;
using System.Runtime.Serialization;
using Bradefen.Common;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    /// <summary>
    /// Filter implementation for type AssetManagementGridColumn
    /// </summary>
    [DataContract]
    public class AssetManagementGridColumnFilter
    {
        /// <summary>
        /// DefaultValue(0) is metadata only, so 0 is the plain int default.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int I3D
        {
            get; set;
        }


        /// <summary>
        /// 0 arrives when the grid is not specified.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int GridI3D
        {
            get; set;
        }

        /// <summary>
        /// The value is null when omitted, despite DefaultValue("").
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string GridColumnName
        {
            get; set;
        }
    }

    /// <summary>
    /// Request object for all methods in AssetManagementGridColumn
    /// </summary>
    [DataContract]
    public class AssetManagementGridColumnRequestDTO
    {
        /// <summary>
        /// AssetManagementGridColumn filter
        /// </summary>
        [DataMember]
        public AssetManagementGridColumnFilter Filter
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
