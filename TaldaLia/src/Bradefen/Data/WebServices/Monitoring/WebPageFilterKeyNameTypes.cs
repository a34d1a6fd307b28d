/*
 * Keys for the monitoring web page's filter settings, covering device state and name, technician,
 * device class, per-check visibility and user options.
 */
using System.ServiceModel;
using System.Data.SqlClient;

using Bradefen.Core;
using Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

namespace Bradefen.Data.WebServices.Monitoring
{
    public enum WebPageFilterKeyNameTypes
    {
        /// <summary>
        /// Values are implicit: DeviceOnline is 0 and each later name adds one, so inserting a
        /// member shifts all after it.
        /// </summary>
        DeviceOnline,
        SystemCrawlerRunning,
        View,
        State,
        Technician,
        Checks,
        DeviceClass,
        DeviceName,
        /// <summary>
        /// The CheckVisible keys run from 8 here to 29 at ApplicationCheckVisible.
        /// </summary>
        HarddriveCheckVisible,
        PatchesCheckVisible,
        WindowsServiceCheckVisible,
        AntivirusCheckVisible,
        PingCheckVisible,
        SnmpBackupCheckVisible,
        SqlCheckVisible,
        EventLogCheckVisible,
        PowerShellCheckVisible,
        VendorWarrantyCheckVisible,
        MSBackupCheckVisible,
        BackupStatusCheckVisible,
        HttpCheckVisible,
        SnmpCheckVisible,
        SslCertificateCheckVisible,
        PerformanceCheckVisible,
        LoginFailedCheckVisible,
        SmartCheckVisible,
        FileSizeCheckVisible,
        VmWareCheckVisible,
        HyperVCheckVisible,
        ApplicationCheckVisible,
        AutorefreshInMints,
        SystemCrawlerInstalled,
        UserHardwareEnable,
        UserSecurityEnable,
        UserOthersEnable,
    }
}
