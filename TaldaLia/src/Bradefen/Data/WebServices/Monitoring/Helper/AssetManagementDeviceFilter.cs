using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceFilter
    {
        /// <summary>
        /// get or set SystemCrawlerNeedToInstall
        /// </summary>
        [DataMember]
        public bool? SystemCrawlerNeedToInstall { get; set; }

        /// <summary>
        /// get or set SystemCrawlerNeedToUnInstall
        /// </summary>
        [DataMember]
        public bool? SystemCrawlerNeedToUnInstall { get; set; }

        /// <summary>
        /// get or set customeri3d
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// get or set customer site i3d
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public virtual int? CustomerSiteI3D { get; set; }

        /// <summary>
        /// get or set bool IsPaging
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public bool IsPaging { get; set; }

        /// <summary>
        /// get or set current page
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public int Page { get; set; }

        /// <summary>
        /// get or set page size
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// get or sort is order dec
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public bool SortDescending { get; set; }

        /// <summary>
        /// get or set column name to sorting
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public string SortOrderColumn { get; set; }

        /// <summary>
        /// get or set search text
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public string SearchValue { get; set; }

        /// <summary>
        /// To search only Tpm Devices
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public bool TpmDevicesOnly { get; set; }

        /// <summary>
        /// Get or Set List of Devices I3Ds
        /// </summary>
        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        /// <summary>
        /// Get or Set List of Device Ids
        /// </summary>
        [DataMember]
        public List<int> DeviceIds { get; set; }
    }
}
