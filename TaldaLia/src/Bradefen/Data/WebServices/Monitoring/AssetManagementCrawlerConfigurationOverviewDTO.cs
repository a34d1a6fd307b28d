/*
 * Carries the crawler check settings of one device for one customer, together with display names
 * for both. Each of the 22 check types has the same three members: an Enabled flag, an int
 * interval and an ExecutionStart flag. For the first 14 checks, the Enabled and interval pairs
 * come first and their ExecutionStart flags follow in a separate block. From the SSL certificate
 * check on, each triple sits together. The helpdesk switch with its optional time window and two
 * forms of the execution type complete the record.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementCrawlerConfigurationOverviewDTO : BaseDTO
    {
        #region Properties
        /// <summary>
        /// CustomerName and DeviceName travel beside these keys as display text; nothing here
        /// checks that the names match the keys.
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public bool IsHardDriveCheckEnabled { get; set; }

        /// <summary>
        /// The interval is a plain int with no unit stated and no range enforced here, so 0 or a
        /// negative value passes through unchanged.
        /// </summary>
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
        /// IsActive applies to the whole configuration, separate from the per-check Enabled flags.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// The execution type is carried twice, as this int key and as the CrawlerExecutionType
        /// enum at the end, and nothing in this type keeps the two in step.
        /// </summary>
        [DataMember]
        public int ExecutionTypeI3D { get; set; }

        /// <summary>
        /// IsImmediateExecute and IsImmediateExecutePicked are two independent flags; this type
        /// sets neither from the other.
        /// </summary>
        [DataMember]
        public bool IsImmediateExecute { get; set; }

        [DataMember]
        public bool IsImmediateExecutePicked { get; set; }

        /// <summary>
        /// ExecutionStart flags for the first 14 checks, in the same order as their Enabled and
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
        /// From here on, each check keeps its Enabled, interval and ExecutionStart members side by
        /// side.
        /// </summary>
        [DataMember]
        public bool IsSslCertificateCheckEnabled { get; set; }

        [DataMember]
        public int SslCertificateCheckInterval { get; set; }

        [DataMember]
        public bool IsSslCertificateCheckExecutionStart { get; set; }

        /// <summary>
        /// Both helpdesk times are nullable, so the switch can be on with no window set.
        /// </summary>
        [DataMember]
        public bool IsCreateHelpdesk { get; set; }

        [DataMember]
        public System.DateTime? HelpdeskStartTime { get; set; }

        [DataMember]
        public System.DateTime? HelpdeskEndTime { get; set; }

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

        [DataMember]
        public bool IsApplicationCheckExecutionStart { get; set; }

        /// <summary>
        /// Enum form of the execution type, serialized by the enum's member names rather than by
        /// the number held in ExecutionTypeI3D.
        /// </summary>
        [DataMember]
        public CrawlerExecutionType ExecutionType { get; set; }

        #endregion
    }
}
