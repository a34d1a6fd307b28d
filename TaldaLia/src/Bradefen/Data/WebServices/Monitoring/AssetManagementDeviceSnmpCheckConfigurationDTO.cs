using TaldaLia.Bradefen.WebServices.Entities;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// A device.
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceSnmpCheckConfigurationDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// ID of the Check
        /// </summary>
        [DataMember]
        public int CheckID { get; set; }

        /// <summary>
        /// ID of the Device
        /// </summary>
        [DataMember]
        public int DeviceID { get; set; }

        /// <summary>
        /// Name of the device
        /// </summary>
        [DataMember]
        public string DeviceName { get; set; }

        /// <summary>
        /// Device Connection status
        /// </summary>
        [DataMember]
        public bool? IsOnline { get; set; }

        /// <summary>
        /// Device uptime
        /// </summary>
        [DataMember]
        public string DeviceUptime { get; set; }

        /// <summary>
        /// DVS Check Provider
        /// </summary>
        [DataMember]
        public string ProviderName { get; set; }

        /// <summary>
        /// Name of the Check
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// DVS Systemname
        /// </summary>
        [DataMember]
        public string SystemName { get; set; }

        /// <summary>
        /// DVS Headline
        /// </summary>
        [DataMember]
        public string SnmpHeadline { get; set; }

        /// <summary>
        /// Number of the open service requests
        /// </summary>
        [DataMember]
        public int HelpdeskTicketCount { get; set; }

        /// <summary>
        /// Total number of records
        /// </summary>
        [DataMember]
        public int TotalRecordCount { get; set; }

        #endregion
    }
}
