/*
 * Serializable list row summarising crawler state per device. It holds the customer, device name
 * and class, online flag, crawler version and status, install, uninstall, restart and reinstall
 * data, plus TotalRecordCount for paged lists.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceCrawlerOverview : Bradefen.Data.Entities.BaseEntity
    {
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string ShortName { get; set; }

        [DataMember]
        public string DeviceClass { get; set; }

        [DataMember]
        public bool? IsOnline { get; set; }

        [DataMember]
        public string SystemCrawlerVersion { get; set; }

        [DataMember]
        public int SystemCrawlerStatus { get; set; }

        [DataMember]
        public bool? SystemCrawlerNeedToInstall { get; set; }

        /// <summary>
        /// ErrorExists is an int, not a bool, so callers compare it with numbers rather than true
        /// or false.
        /// </summary>
        [DataMember]
        public int ErrorExists { get; set; }
        [DataMember]
        public bool SystemCrawlerNeedToUnInstall { get; set; }

        [DataMember]
        public DateTime? IsSystemCrawlerUnInstallingTimestamp { get; set; }

        [DataMember]
        public int TotalRecordCount { get; set; }

        /// <summary>
        /// Only this property and SystemCrawlerRestartLog are declared virtual in this class.
        /// </summary>
        [DataMember]
        public virtual bool IsSystemCrawlerRestart { get; set; }

        [DataMember]
        public virtual string SystemCrawlerRestartLog { get; set; }

        /// <summary>
        /// Non-nullable here, while AssetManagementDevice declares IsSystemCralwerInstalled as
        /// bool?, so copying from a device needs a value chosen for null.
        /// </summary>
        [DataMember]
        public bool IsSystemCralwerInstalled { get; set; }
        [DataMember]
        public DateTime? IsSystemCrawlerInstallingTimestamp { get; set; }
        [DataMember]
        public bool IsSystemCrawlerReinstall { get; set; }
    }
}
