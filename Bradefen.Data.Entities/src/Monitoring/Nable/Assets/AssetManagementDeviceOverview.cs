/*
 * Data-contract row for a device list. It holds the customer, the online state, and the install,
 * update, uninstall and restart state of the system crawler on that device, with TotalRecordCount
 * carried on every row. The dates are nullable, so an unset step reads as null.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceOverview : BaseEntity
    {
        [DataMember]
        public int? CustomerI3D { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string ShortName { get; set; }
        [DataMember]
        public DateTime? LastUpdate { get; set; }
        [DataMember]
        public string DeviceClass { get; set; }
        [DataMember]
        public bool IsSystemCralwerInstalled { get; set; }
        [DataMember]
        public int SystemCrawlerStatus { get; set; }
        [DataMember]
        public bool? IsOnline { get; set; }
        /// <summary>
        /// SystemCrawlerNeedToInstall is nullable, while SystemCrawlerNeedToUnInstall below is a
        /// plain bool that reads false when unset, so the two flags report an unknown state
        /// differently.
        /// </summary>
        [DataMember]
        public bool? SystemCrawlerNeedToInstall { get; set; }
        [DataMember]
        public string SystemCrawlerVersion { get; set; }
        [DataMember]
        public DateTime? SystemCrawlerInstalledDate { get; set; }
        [DataMember]
        public DateTime? SystemCrawlerUpdatedDate { get; set; }
        /// <summary>
        /// The Installing and UnInstalling members hold timestamps, not flags; null means no
        /// timestamp was recorded.
        /// </summary>
        [DataMember]
        public DateTime? IsSystemCrawlerInstallingTimestamp { get; set; }
        [DataMember]
        public bool SystemCrawlerNeedToUnInstall { get; set; }
        [DataMember]
        public DateTime? IsSystemCrawlerUnInstallingTimestamp { get; set; }
        [DataMember]
        public DateTime? LastActionDate { get; set; }
        [DataMember]
        public string LastActionResult { get; set; }
        [DataMember]
        public int? CheckStatusIndicator { get; set; }
        [DataMember]
        public bool IsSystemCrawlerRestart { get; set; }
        [DataMember]
        public string SystemCrawlerRestartLog { get; set; }


        [DataMember]
        public int TotalRecordCount { get; set; }


    }


}
