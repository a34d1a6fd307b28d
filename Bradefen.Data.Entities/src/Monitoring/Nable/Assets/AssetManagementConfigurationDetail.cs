/*
 * Groups every asset-check setting of one configuration into a single object graph, with one
 * property per check kind. Five kinds are held as a single object: crawler configuration, patches,
 * antivirus, MS backup and login-failed. The other eighteen are lists, so one configuration can
 * carry several checks of those kinds. There are no constructors or initializers, so each property
 * stays null until a caller assigns it, and code reading the graph must allow for a null list as
 * well as an empty one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Unlike the check classes it refers to, this class has no base class and every property is
    /// virtual, so a subclass can override any of them.
    /// </summary>
    public class AssetManagementConfigurationDetail
    {
        #region Properties

        /// <summary>
        /// The crawler configuration sits next to the checks, and is not one of them.
        /// </summary>
        [DataMember]
        public virtual AssetManagementCrawlerConfiguration CrawlerConfiguration { get; set; }

        /// <summary>
        /// This list, like each list below, is a plain IList, so callers choose its concrete
        /// collection type.
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementHardDriveCheck> HardDriveCheckList { get; set; }

        [DataMember]
        public virtual AssetManagementPatchesCheck PatchesCheck { get; set; }

        [DataMember]
        public virtual IList<AssetManagementWindowsServiceCheck> WindowsServiceCheckList { get; set; }

        [DataMember]
        public virtual AssetManagementAntivirusCheck AntivirusCheck { get; set; }

        [DataMember]
        public virtual IList<AssetManagementPingCheck> PingCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementSNMPBackupCheck> SnmpBackupCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementSQLServerCheck> SqlServerCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementEventLogCheck> EventLogCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementPowerShellCheck> PowerShellCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementVendorWarrantyCheck> VendorWarrantyCheckList { get; set; }

        /// <summary>
        /// A single check, unlike the list-valued BackupStatusCheckList further down.
        /// </summary>
        [DataMember]
        public virtual AssetManagementMSBackupCheck MSBackupCheck { get; set; }

        [DataMember]
        public virtual IList<AssetManagementBackupStatusCheck> BackupStatusCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementHttpCheck> HttpCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementSnmpMibCheck> SnmpMibCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementSslCertificateCheck> SslCertificateCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementPerformanceCheck> PerformanceCheckList { get; set; }

        /// <summary>
        /// A single object, so a configuration holds at most one login-failed check.
        /// </summary>
        [DataMember]
        public virtual AssetManagementLoginFailedCheck LoginFailedCheck { get; set; }

        [DataMember]
        public virtual IList<AssetManagementSmartCheck> SmartCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementFileSizeCheck> FileSizeCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementVmWareCheck> VmWareCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementHyperVCheck> HyperVCheckList { get; set; }

        [DataMember]
        public virtual IList<AssetManagementApplicationCheck> ApplicationCheckList { get; set; }
        #endregion
    }
}
