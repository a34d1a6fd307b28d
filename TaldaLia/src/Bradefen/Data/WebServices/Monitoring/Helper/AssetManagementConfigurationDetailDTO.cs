using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementConfigurationDetailDTO
    {
        /// <summary>
        /// get or set CrawlerConfiguration
        /// </summary>
        [DataMember]
        public virtual AssetManagementCrawlerConfigurationDTO CrawlerConfiguration { get; set; }

        /// <summary>
        /// get or set HardDriveCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementHardDriveCheckDTO> HardDriveCheckList { get; set; }

        /// <summary>
        /// get or set PatchesCheck
        /// </summary>
        [DataMember]
        public virtual AssetManagementPatchesCheckDTO PatchesCheck { get; set; }

        /// <summary>
        /// get or set WindowsServiceCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementWindowsServiceCheckDTO> WindowsServiceCheckList { get; set; }

        /// <summary>
        /// get or set AntivirusCheck
        /// </summary>
        [DataMember]
        public virtual AssetManagementAntivirusCheckDTO AntivirusCheck { get; set; }

        /// <summary>
        /// get or set PingCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementPingCheckDTO> PingCheckList { get; set; }

        /// <summary>
        /// get or set SnmpBackupCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementSNMPBackupCheckDTO> SnmpBackupCheckList { get; set; }

        /// <summary>
        /// get or set SqlServerCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementSQLServerCheckDTO> SqlServerCheckList { get; set; }

        /// <summary>
        /// get or set EventLogCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementEventLogCheckDTO> EventLogCheckList { get; set; }

        /// <summary>
        /// get or set PowerShellCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementPowerShellCheckDTO> PowerShellCheckList { get; set; }

        /// <summary>
        /// get or set VendorWarrantyCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementVendorWarrantyCheckDTO> VendorWarrantyCheckList { get; set; }

        /// <summary>
        /// get or set MSBackupCheck
        /// </summary>
        [DataMember]
        public virtual AssetManagementMSBackupCheckDTO MSBackupCheck { get; set; }

        /// <summary>
        /// get or set BackupStatusCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementBackupStatusCheckDTO> BackupStatusCheckList { get; set; }

        /// <summary>
        /// get or set HttpCheck
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementHttpCheckDTO> HttpCheckList { get; set; }

        /// <summary>
        /// get or set SnmpMibCheck
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementSnmpMibCheckDTO> SnmpMibCheckList { get; set; }

        /// <summary>
        /// get or set SslCertificateCheck
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementSslCertificateCheckDTO> SslCertificateCheckList { get; set; }

        /// <summary>
        /// get or set PerformanceCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementPerformanceCheckDTO> PerformanceCheckList { get; set; }

        /// <summary>
        /// get or set LoginFailedCheck
        /// </summary>
        [DataMember]
        public virtual AssetManagementLoginFailedCheckDTO LoginFailedCheck { get; set; }

        /// <summary>
        /// get or set SmartCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementSmartCheckDTO> SmartCheckList { get; set; }

        /// <summary>
        /// get or set FileSizeCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementFileSizeCheckDTO> FileSizeCheckList { get; set; }

        /// <summary>
        /// get or set VmWareCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementVmWareCheckDTO> VmWareCheckList { get; set; }

        /// <summary>
        /// get or set HyperVCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementHyperVCheckDTO> HyperVCheckList { get; set; }

        /// <summary>
        /// get or set ApplicationCheckList
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementApplicationCheckDTO> ApplicationCheckList { get; set; }
    }
}
