/*
 * Holds per-device execution flags for a customer and device pair, with 22 independent bools named
 * Is…CheckExecutionStart. Because these are separate bools rather than an enum, any number of them
 * can be true at once, and each one defaults to false.
 */
namespace Bradefen.Interfaces.Monitoring.Nable.Assets
{
    public interface IAssetManagementCrawlerConfigurationExecutionStates
    {
        /// <summary>
        /// CustomerI3D and DeviceI3D are both required ints, so a record always names both.
        /// </summary>
        int CustomerI3D { get; set; }
        int DeviceI3D { get; set; }
        /// <summary>
        /// Each flag is independent. Adding a new check means adding a new bool here, and every
        /// implementer must then add it too.
        /// </summary>
        bool IsHardDriveCheckExecutionStart { get; set; }
        bool IsPatchesCheckExecutionStart { get; set; }
        bool IsWindowsServiceCheckExecutionStart { get; set; }
        bool IsAntivirusCheckExecutionStart { get; set; }
        bool IsPingCheckExecutionStart { get; set; }
        bool IsSnmpBackupCheckExecutionStart { get; set; }
        bool IsSqlCheckExecutionStart { get; set; }
        bool IsEventLogCheckExecutionStart { get; set; }
        bool IsPowerShellCheckExecutionStart { get; set; }
        bool IsVendorWarrantyCheckExecutionStart { get; set; }
        bool IsMSBackupCheckExecutionStart { get; set; }
        bool IsBackupStatusCheckExecutionStart { get; set; }
        bool IsHttpCheckExecutionStart { get; set; }
        bool IsSnmpCheckExecutionStart { get; set; }
        bool IsSslCertificateCheckExecutionStart { get; set; }
        bool IsPerformanceCheckExecutionStart { get; set; }
        bool IsLoginFailedCheckExecutionStart { get; set; }
        bool IsSmartCheckExecutionStart { get; set; }
        bool IsFileSizeCheckExecutionStart { get; set; }
        bool IsVmWareCheckExecutionStart { get; set; }
        bool IsHyperVCheckExecutionStart { get; set; }
        bool IsApplicationCheckExecutionStart { get; set; }
    }
}
