using Bradefen.Data.WebServices.DocuBoard.CustomerDashboard;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceThroughPagingDTO
    {
        /// <summary>
        /// get or set TotalRecords
        /// </summary>
        [DataMember]
        public int TotalRecords { get; set; }

        /// <summary>
        /// get or set CurrentPage
        /// </summary>
        [DataMember]
        public int CurrentPage { get; set; }

        /// <summary>
        /// get or set EntriesPerPage
        /// </summary>
        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// get or set Result
        /// </summary>
        [DataMember]
        public IList<AssetManagementDeviceDTO> Result { get; set; }

        /// <summary>
        /// get or set OverviewResult
        /// </summary>
        [DataMember]
        public IList<AssetManagementDevicesOverviewDTO> OverviewResult { get; set; }

        /// <summary>
        /// get or set DeviceOverviewResult
        /// </summary>
        [DataMember]
        public IList<AssetManagementDeviceOverviewDTO> DeviceOverviewResult { get; set; }
    }
}
