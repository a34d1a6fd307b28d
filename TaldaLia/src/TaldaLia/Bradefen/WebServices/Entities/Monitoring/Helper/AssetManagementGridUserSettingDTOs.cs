using System.ComponentModel;
using System.Runtime.Serialization;
using Bradefen.Common;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    /// <summary>
    /// Filter implementation for type AssetManagementGridUserSetting
    /// </summary>
    [DataContract]
    public class AssetManagementGridUserSettingFilter
    {
        /// <summary>
        /// All four ids use 0 when unset, since none of them is nullable.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int I3D
        {
            get; set;
        }

        /// <summary>
        /// This pairs with UserI3D to pick one user's settings for one grid.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int GridI3D
        {
            get; set;
        }

        /// <summary>
        /// 0 means no column restriction.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int GridColumnI3D
        {
            get; set;
        }

        /// <summary>
        /// 0 arrives when no user is given.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int UserI3D
        {
            get; set;
        }
    }


    /// <summary>
    /// Filter for for the information AssetManagementGridUserSetting.
    /// </summary>
    [DataContract]
    public class AssetManagementGridUserSettingOverviewFilter
    {

        /// <summary>
        /// Grid i3d
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int GridI3D { get; set; }

        /// <summary>
        /// User i3d
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int UserI3D { get; set; }
    }

    /// <summary>
    /// Request object for all methods in AssetManagementGridUserSetting
    /// </summary>
    [DataContract]
    public class AssetManagementGridUserSettingRequestDTO
    {
        /// <summary>
        /// AssetManagementGridUserSetting filter
        /// </summary>
        [DataMember]
        public AssetManagementGridUserSettingFilter Filter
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
