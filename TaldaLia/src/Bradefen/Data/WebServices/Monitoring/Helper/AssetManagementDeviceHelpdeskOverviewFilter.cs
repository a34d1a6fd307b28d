using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceHelpdeskOverviewFilter
    {
        /// <summary>
        /// get or set DeviceI3D
        /// </summary>
        [DataMember]
        public virtual int DeviceI3D { get; set; }

        /// <summary>
        /// get or set HelpdeskState
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public virtual int HelpdeskState { get; set; }

        /// <summary>
        /// get or set bool IsPaging
        /// </summary>
        [DataMember]
        public bool IsPaging { get; set; }

        /// <summary>
        /// get or set Current Page
        /// </summary>
        [DataMember]
        public int Page { get; set; }

        /// <summary>
        /// get or set Entries Per Page
        /// </summary>
        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// get or set SortDescending
        /// { True or False }
        /// </summary>
        [DataMember]
        public bool SortDescending { get; set; }
    }
}
