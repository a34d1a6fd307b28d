/*
 * Flat per-device row describing the monitoring checks set up for one device of one customer. It
 * has no logic: every member is a plain auto-property that callers fill and read, and each carries
 * DataMember. Most of the row repeats one pattern for each of 22 check kinds: an enabled flag, an
 * integer interval and an execution-start flag. Adding a check kind therefore means adding all
 * three members. Nothing here validates or links values, so intervals, flags and helpdesk times
 * can hold any combination a caller sets.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCrawlerConfigurationOverview : Bradefen.Data.Entities.BaseEntity
    {
        /// <summary>
        /// Customer key and display name travel side by side; nothing ties CustomerName to
        /// CustomerI3D, so a caller that changes one must refresh the other itself.
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// Same pairing for the device: a key plus a name, kept in step only by whoever fills the
        /// row.
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public string DeviceName { get; set; }

        /// <summary>
        /// First of the per-check pairs. For the first 14 check kinds the enabled flag and the
        /// interval sit together here, while their execution-start flags are grouped further down.
        /// </summary>
        [DataMember]
        public bool IsHardDriveCheckEnabled { get; set; }
        /// <summary>
        /// Plain int with no range check, so zero or negative values pass through unchanged.
        /// </summary>
        [DataMember]
        public int HardDriveCheckInterval { get; set; }

        [DataMember]
        public bool IsPatchesCheckEnabled { get; set;}
        [DataMember]
        public int PatchesCheckInterval { get; set; }

        [DataMember]
        public bool IsWindowsServiceCheckEnabled { get; set; }
        [DataMember]
        public int WindowsServiceCheckInterval { get; set; }

        [DataMember]
        public bool IsAntivirusCheckEnabled { get; set; }
        [DataMember]
        public int AntivirusCheckInterval { get; set; }

        [DataMember]
        public bool IsPingCheckEnabled { get; set; }
        [DataMember]
        public int PingCheckInterval { get; set; }

        [DataMember]
        public bool IsSnmpBackupCheckEnabled { get; set; }
        [DataMember]
        public int SnmpBackupCheckInterval { get; set; }

        [DataMember]
        public bool IsSqlCheckEnabled { get; set; }
        [DataMember]
        public int SqlCheckInterval { get; set; }

        [DataMember]
        public bool IsEventLogCheckEnabled { get; set; }
        [DataMember]
        public int EventLogCheckInterval { get; set; }

        [DataMember]
        public bool IsPowerShellCheckEnabled { get; set; }
        [DataMember]
        public int PowerShellCheckInterval { get; set; }

        [DataMember]
        public bool IsVendorWarrantyCheckEnabled { get; set; }
        [DataMember]
        public int VendorWarrantyCheckInterval { get; set; }

        [DataMember]
        public bool IsMSBackupCheckEnabled { get; set; }
        [DataMember]
        public int MSBackupCheckInterval { get; set; }

        [DataMember]
        public bool IsBackupStatusCheckEnabled { get; set; }
        [DataMember]
        public int BackupStatusCheckInterval { get; set; }

        [DataMember]
        public bool IsHttpCheckEnabled { get; set; }
        [DataMember]
        public int HttpCheckInterval { get; set; }

        [DataMember]
        public bool IsSnmpCheckEnabled { get; set; }
        [DataMember]
        public int SnmpCheckInterval { get; set; }

        /// <summary>
        /// Row-level flag, separate from the per-check enabled flags; setting it to false leaves
        /// those flags untouched.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Stored as a bare int; this type does not check it against any list of values.
        /// </summary>
        [DataMember]
        public int ExecutionTypeI3D { get; set; }

        /// <summary>
        /// Two independent flags; nothing here makes IsImmediateExecutePicked depend on
        /// IsImmediateExecute, or the reverse.
        /// </summary>
        [DataMember]
        public bool IsImmediateExecute { get; set; }

        [DataMember]
        public bool IsImmediateExecutePicked { get; set; }

        /// <summary>
        /// Execution-start flags for the first 14 check kinds, in the same order as the enabled and
        /// interval pairs above.
        /// </summary>
        [DataMember]
        public bool IsHardDriveCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsPatchesCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsWindowsServiceCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsAntivirusCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsPingCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsSnmpBackupCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsSqlCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsEventLogCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsPowerShellCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsVendorWarrantyCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsMSBackupCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsBackupStatusCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsHttpCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsSnmpCheckExecutionStart { get; set; }

        /// <summary>
        /// From here on, each check kind keeps its enabled flag, interval and execution-start flag
        /// together as a group of three.
        /// </summary>
        [DataMember]
        public bool IsSslCertificateCheckEnabled { get; set; }

        [DataMember]
        public int SslCertificateCheckInterval { get; set; }

        [DataMember]
        public bool IsSslCertificateCheckExecutionStart { get; set; }

        /// <summary>
        /// The helpdesk creation flag and its time window are set independently of each other.
        /// </summary>
        [DataMember]
        public bool IsCreateHelpdesk { get; set; }

        /// <summary>
        /// Both helpdesk times are nullable, so null is a state distinct from any time, and neither
        /// time is compared with the other here.
        /// </summary>
        [DataMember]
        public DateTime? HelpdeskStartTime { get; set; }

        [DataMember]
        public DateTime? HelpdeskEndTime { get; set; }

        [DataMember]
        public bool IsPerformanceCheckEnabled { get; set; }

        [DataMember]
        public int PerformanceCheckInterval { get; set; }

        [DataMember]
        public bool IsPerformanceCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsLoginFailedCheckEnabled { get; set; }

        [DataMember]
        public int LoginFailedCheckInterval { get; set; }

        [DataMember]
        public bool IsLoginFailedCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsSmartCheckEnabled { get; set; }

        [DataMember]
        public int SmartCheckInterval { get; set; }

        [DataMember]
        public bool IsSmartCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsFileSizeCheckEnabled { get; set; }

        [DataMember]
        public int FileSizeCheckInterval { get; set; }

        [DataMember]
        public bool IsFileSizeCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsVmWareCheckEnabled { get; set; }

        [DataMember]
        public int VmWareCheckInterval { get; set; }

        [DataMember]
        public bool IsVmWareCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsHyperVCheckEnabled { get; set; }

        [DataMember]
        public int HyperVCheckInterval { get; set; }

        [DataMember]
        public bool IsHyperVCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsApplicationCheckEnabled { get; set; }

        [DataMember]
        public int ApplicationCheckInterval { get; set; }

        /// <summary>
        /// Last group of three; like every interval in this row, ApplicationCheckInterval accepts
        /// any int.
        /// </summary>
        [DataMember]
        public bool IsApplicationCheckExecutionStart { get; set; }
    }
}
