using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementDevicesOverviewFilterDTO
    {
        /// <summary>
        /// get or set CustomerI3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// get or set is paging
        /// </summary>
        [DataMember]
        public bool IsPaging { get; set; }

        /// <summary>
        /// get or set current page
        /// </summary>
        [DataMember]
        public int Page { get; set; }

        /// <summary>
        /// get or set page size
        /// </summary>
        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// get or set sort is order dec
        /// </summary>
        [DataMember]
        public bool SortDescending { get; set; }

        /// <summary>
        /// get or set device name search text
        /// </summary>
        [DataMember]
        public string DeviceNameSearchText { get; set; }

        /// <summary>
        /// list of selected device i3ds
        /// </summary>
        [DataMember]
        public IList<int> DeviceI3Ds { get; set; }
    }
}
