using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// An overview of all systemcrawler devices.
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceCrawlerOverviewDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// The I3D of the customer
        /// </summary>
        [DataMember]
        public int? CustomerI3D { get; set; }

        /// <summary>
        /// The name of the customer
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// Accronyme of the device.
        /// </summary>
        [DataMember]
        public string ShortName { get; set; }

        /// <summary>
        /// Device-class.
        /// </summary>
        [DataMember]
        public string DeviceClass { get; set; }

        /// <summary>
        /// True if the device is online
        /// </summary>
        [DataMember]
        public bool? IsOnline { get; set; }

        /// <summary>
        /// Version of the systemcrawler 
        /// </summary>
        [DataMember]
        public string SystemCrawlerVersion { get; set; }

        /// <summary>
        /// State of the systemcrawler
        /// </summary>
        [DataMember]
        public int SystemCrawlerStatus { get; set; }

        /// <summary>
        /// True if a systemcrawler is to be installed.
        /// </summary>
        [DataMember]
        public bool? SystemCrawlerNeedToInstall { get; set; }

        /// <summary>
        /// True if an error in systemcrawler installation is exist.
        /// </summary>
        [DataMember]
        public int ErrorExists { get; set; }

        /// <summary>
        /// True if a systemcrawler is to be Un-installed.
        /// </summary>
        [DataMember]
        public bool SystemCrawlerNeedToUnInstall { get; set; }

        /// <summary>
        /// Date time when uninstalled is started .
        /// </summary>
        [DataMember]
        public DateTime? IsSystemCrawlerUnInstallingTimestamp { get; set; }

        /// <summary>
        /// True if a systemcrawler is to be Re-installed.
        /// </summary>
        [DataMember]
        public virtual bool IsSystemCrawlerRestart { get; set; }

        /// <summary>
        /// Log for the systemcrawler ReInstallation. 
        /// </summary>
        [DataMember]
        public virtual string SystemCrawlerRestartLog { get; set; }

        /// <summary>
        /// True if a systemcrawler has been installed.
        /// </summary>
        [DataMember]
        public bool IsSystemCralwerInstalled { get; set; }

        /// <summary>
        /// Date time when installation is started .
        /// </summary>
        [DataMember]
        public DateTime? IsSystemCrawlerInstallingTimestamp { get; set; }

        /// <summary>
        /// True if a systemcrawler is to be Re-installed.
        /// </summary>
        [DataMember]
        public bool IsSystemCrawlerReinstall { get; set; }
        #endregion
    }
}
