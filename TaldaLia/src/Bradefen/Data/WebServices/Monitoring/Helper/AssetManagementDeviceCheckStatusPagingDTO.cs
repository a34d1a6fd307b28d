using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceCheckStatusPagingDTO
    {
        /// <summary>
        /// get or set DeviceI3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// get or set CheckTypeI3D
        /// </summary>
        [DataMember]
        public CheckConfigurationView CheckTypeI3D { get; set; }

        /// <summary>
        /// get or set Page No
        /// </summary>
        [DataMember]
        public int PageNo { get; set; }

        /// <summary>
        /// get or set RecordPerPage
        /// </summary>
        [DataMember]
        public int RecordPerPage { get; set; }

        /// <summary>
        /// get or set ProviderName
        /// </summary>
        [DataMember]
        public string ProviderName { get; set; }

        /// <summary>
        /// get or set DisplayName
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// get or set SystemName
        /// </summary>
        [DataMember]
        public string SystemName { get; set; }

        /// <summary>
        /// get or set TotalRecordCount
        /// </summary>
        [DataMember]
        public int TotalRecordCount { get; set; }

        /// <summary>
        /// get or set DeviceCheckStatusResult
        /// </summary>
        [DataMember]
        public IList<AssetManagementDeviceCheckStatusDTO> DeviceCheckStatusResult { get; set; }

        /// <summary>
        /// get or set DeviceSnmpCheckConfiguration
        /// </summary>
        [DataMember]
        public IList<AssetManagementDeviceSnmpCheckConfigurationDTO> DeviceSnmpCheckConfiguration { get; set; }
    }
}
