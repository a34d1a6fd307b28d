/*
 * Holds the check settings for one device of one customer. Each of the 22 check kinds has three
 * members that follow one naming pattern: an Is...CheckEnabled switch, a ...CheckInterval int and
 * an Is...CheckExecutionStart flag. The ExecutionStart flags have the same names as those in
 * AssetManagementCrawlerConfigurationExecutionStates, which holds only those flags plus the
 * customer and device keys. Next to the checks are an active switch, an execution type key, two
 * immediate-execution flags and a helpdesk switch with an optional time window.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCrawlerConfiguration
        : BaseEntity
    {
        /// <summary>
        /// CustomerI3D and DeviceI3D tie these settings to a customer and a device; both are
        /// non-nullable, so a new instance has 0 for each.
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// The hard drive members show the pattern every check follows: an enabled switch, then its
        /// interval, with the execution start flag declared further down. Intervals are plain ints
        /// with no unit or range set here, and a new instance has every check disabled with
        /// interval 0.
        /// </summary>
        [DataMember]
        public bool IsHardDriveCheckEnabled { get; set; }

        [DataMember]
        public int HardDriveCheckInterval { get; set; }

        [DataMember]
        public bool IsPatchesCheckEnabled { get; set; }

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
        /// Separate from the per-check enabled switches; nothing in this class links IsActive to
        /// them.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// A plain int key, so an unset value is 0 rather than null.
        /// </summary>
        [DataMember]
        public int ExecutionTypeI3D { get; set; }

        /// <summary>
        /// IsImmediateExecute and IsImmediateExecutePicked are independent bools, both false on a
        /// new instance, and this class sets neither one from the other.
        /// </summary>
        [DataMember]
        public bool IsImmediateExecute { get; set; }

        [DataMember]
        public bool IsImmediateExecutePicked { get; set; }

        /// <summary>
        /// The execution start flags for the first fourteen checks are listed here as a block, in
        /// the same order as their enabled switches above, ending with the Snmp check.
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
        /// From the SSL certificate check on, each check's enabled switch, interval and execution
        /// start flag are declared together instead of in separate blocks.
        /// </summary>
        [DataMember]
        public bool IsSslCertificateCheckEnabled { get; set; }

        [DataMember]
        public int SslCertificateCheckInterval { get; set; }

        [DataMember]
        public bool IsSslCertificateCheckExecutionStart { get; set; }

        /// <summary>
        /// IsCreateHelpdesk comes with a nullable start and end time; either can be null, and this
        /// class does not compare the two.
        /// </summary>
        [DataMember]
        public bool IsCreateHelpdesk { get; set; }

        [DataMember]
        public DateTime? HelpdeskStartTime { get; set; }

        [DataMember]
        public DateTime? HelpdeskEndTime { get; set; }

        /// <summary>
        /// The remaining checks (performance, login failed, SMART, file size, VMware, Hyper-V and
        /// application) each follow the grouped layout of three members.
        /// </summary>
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


        /// <summary>
        /// The application check is the last group of three. A new check needs its three members
        /// here and its execution start flag in AssetManagementCrawlerConfigurationExecutionStates,
        /// so that the two classes keep matching names.
        /// </summary>
        [DataMember]
        public bool IsApplicationCheckEnabled { get; set; }

        [DataMember]
        public int ApplicationCheckInterval { get; set; }

        [DataMember]
        public bool IsApplicationCheckExecutionStart { get; set; }

    }
}
