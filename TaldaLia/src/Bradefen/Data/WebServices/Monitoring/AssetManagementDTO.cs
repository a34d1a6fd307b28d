using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Asset management check status report DTO
    /// </summary>    
    [DataContract]
    public class AssetManagementCheckStatusReportDTO : BaseDTO
    {
        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Check Configuration I3D
        /// </summary>
        [DataMember]
        public int CheckConfigurationI3D { get; set; }

        /// <summary>
        /// Check I3D
        /// </summary>
        [DataMember]
        public int CheckI3D { get; set; }

        /// <summary>
        /// Check Type ID
        /// </summary>        
        [DataMember]
        public int CheckTypeID { get; set; }

        /// <summary>
        /// Check Name
        /// </summary>
        [DataMember]
        public string CheckName { get; set; }

        /// <summary>
        /// Display Check Name
        /// </summary>
        [DataMember]
        public string DisplayCheckName { get; set; }

        /// <summary>
        /// Check Status
        /// </summary>
        [DataMember]
        public int CheckStatus { get; set; }

        /// <summary>
        /// Check Status Indicator
        /// </summary>
        [DataMember]
        public Interfaces.Monitoring.Check.CheckStatusIndicatorEnum CheckStatusIndicatorType { get; set; }

        /// <summary>
        /// Transaction Time
        /// </summary>
        [DataMember]
        public DateTime TransactionTime { get; set; }

        /// <summary>
        /// Transaction Time as string
        /// </summary>
        [DataMember]
        public string TransactionTimeAsString
        {
            // Because this property is a DataMember, the serializer calls this getter when
            // writing. That first call is what fills the cache on the sending side.
            get
            {
                // The text is computed once and then cached. Changing TransactionTime after the
                // first read does not refresh it unless null is assigned first.
                if (transactionTimeAsString == null)
                {
                    // A year of 1900 or earlier, including default(DateTime) at year 1, is treated
                    // as no time and becomes an empty string. ToString() uses the current thread
                    // culture, so the text depends on the server's culture settings.
                    transactionTimeAsString = TransactionTime.Year > 1900 ? TransactionTime.ToString() : string.Empty;
                }

                // Returns either the cached text or whatever a caller or the serializer last set,
                // even if it no longer matches TransactionTime.
                return transactionTimeAsString;
            }
            // Assigning null forces the next read to rebuild the text from TransactionTime. Any
            // other value, including an empty string, is returned as is.
            set { transactionTimeAsString = value; }
        }
        /// <summary>
        /// Starts as null, so the first read computes the text from TransactionTime unless a value
        /// was assigned or deserialized before.
        /// </summary>
        private string transactionTimeAsString = null;

        /// <summary>
        /// Drive Name
        /// </summary>
        [DataMember]
        public string DriveName { get; set; }

        /// <summary>
        /// Service Name
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// Is Alert Active
        /// </summary>
        [DataMember]
        public bool Active { get; set; }
    }

    /// <summary>
    /// Asset management check status report overview DTO
    /// </summary>    
    [DataContract]
    public class AssetManagementCheckStatusReportsOverviewDTO : BaseDTO
    {
        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Check Configuration I3D
        /// </summary>
        [DataMember]
        public int CheckConfigurationI3D { get; set; }

        /// <summary>
        /// Check I3D
        /// </summary>
        [DataMember]
        public int CheckI3D { get; set; }

        /// <summary>
        /// Check Type ID
        /// </summary>        
        [DataMember]
        public int CheckTypeID { get; set; }

        /// <summary>
        /// Check Name
        /// </summary>
        [DataMember]
        public string CheckName { get; set; }

        /// <summary>
        /// Display Check Name
        /// </summary>
        [DataMember]
        public string DisplayCheckName { get; set; }

        /// <summary>
        /// Check Status
        /// </summary>
        [DataMember]
        public int CheckStatus { get; set; }

        /// <summary>
        /// Transaction Time
        /// </summary>
        [DataMember]
        public DateTime TransactionTime { get; set; }

        /// <summary>
        /// Transaction Time as string
        /// </summary>
        [DataMember]
        public string TransactionTimeAsString
        {
            get
            {
                // Once non-null, the text stays fixed even if TransactionTime later changes.
                if (transactionTimeAsString == null)
                {
                    // A year of 1900 or earlier, including default(DateTime), yields an empty
                    // string. Otherwise the value is formatted with the current culture and
                    // cached.
                    transactionTimeAsString = TransactionTime.Year > 1900 ? TransactionTime.ToString() : string.Empty;
                }

                return transactionTimeAsString;
            }
            // Set null to make the next read recompute the text from TransactionTime.
            set { transactionTimeAsString = value; }
        }
        /// <summary>
        /// Same rules as the field in AssetManagementCheckStatusReportDTO. The fallback from
        /// TransactionTime applies only when this field is null.
        /// </summary>
        private string transactionTimeAsString = null;

        /// <summary>
        /// Drive Name
        /// </summary>
        [DataMember]
        public string DriveName { get; set; }

        /// <summary>
        /// Service Name
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// Customer Name
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// Device Name
        /// </summary>
        [DataMember]
        public string DeviceName { get; set; }

        /// <summary>
        /// Device Class
        /// </summary>
        [DataMember]
        public string DeviceClass { get; set; }

        /// <summary>
        /// Device IsOnline
        /// </summary>
        [DataMember]
        public Nullable<bool> IsOnline { get; set; }

        /// <summary>
        /// Device LastActionDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> LastActionDate { get; set; }

        /// <summary>
        /// Device LastActionDate as string
        /// </summary>
        [DataMember]
        public string LastActionDateAsString
        {
            // Called by the serializer when sending, so the transmitted text reflects
            // LastActionDate at that moment whenever it has a value.
            get
            {
                // When LastActionDate is null, the last stored or set text is returned unchanged.
                // This is empty by default, or the deserialized value.
                if (LastActionDate.HasValue)
                {
                    // Unlike TransactionTimeAsString, this is recomputed on every read while
                    // LastActionDate has a value, so any value set on this property is
                    // overwritten. A year of 1900 or earlier gives an empty string. Nullable
                    // ToString() formats the inner DateTime with the current culture.
                    lastActionDateAsString = LastActionDate.Value.Year > 1900 ? LastActionDate.ToString() : string.Empty;
                }

                // A stale string can survive if LastActionDate is set back to null after a read,
                // because nothing clears the field in that case.
                return lastActionDateAsString;
            }
            // Setting this only has a lasting effect while LastActionDate is null. Otherwise the
            // next read replaces it.
            set { lastActionDateAsString = value; }
        }
        /// <summary>
        /// Starts empty, so a device with no LastActionDate reports an empty string rather than
        /// null, unless deserialization bypassed this initialiser.
        /// </summary>
        private string lastActionDateAsString = string.Empty;

        /// <summary>
        /// Device LastActionResult
        /// </summary>
        [DataMember]
        public string LastActionResult { get; set; }

        /// <summary>
        /// Check Status Indicator
        /// </summary>
        [DataMember]
        public Nullable<int> CheckStatusIndicator { get; set; }

        /// <summary>
        /// Is Alert Active
        /// </summary>
        [DataMember]
        public bool Active { get; set; }

        /// <summary>
        /// System Crawler Status
        /// </summary>
        [DataMember]
        public int SystemCrawlerStatus { get; set; }

        /// <summary>
        /// Service Worker Status
        /// </summary>
        [DataMember]
        public int ServiceWorkStatus { get; set; }
    }

    /// <summary>
    /// Asset managmenet Comment DTO
    /// </summary>    
    [DataContract]
    public class AssetManagementCommentDTO : BaseDTO
    {
        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Object I3D
        /// </summary>
        [DataMember]
        public int ObjectI3D { get; set; }

        /// <summary>
        /// Object Kind
        /// </summary>
        [DataMember]
        public int ObjectKind { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Short Description
        /// </summary>
        [DataMember]
        public string ShortDescription { get; set; }

        /// <summary>
        /// Created By
        /// </summary>
        [DataMember]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Modified By
        /// </summary>
        [DataMember]
        public string ChangedBy { get; set; }

        /// <summary>
        /// Modified Date
        /// </summary>
        [DataMember]
        public Nullable<DateTime> ChangedDate { get; set; }

        /// <summary>
        /// Object Special Key
        /// </summary>
        [DataMember]
        public string ObjectSpecialKey { get; set; }
    }

    /// <summary>
    /// Asset management computer system DTO
    /// </summary>    
    [DataContract]
    public class AssetManagementComputerSystemDTO : BaseDTO, Interfaces.Monitoring.AssetManagement.IAssetManagementComputerSystem
    {
        /// <summary>
        /// Manufacturer
        /// </summary>
        [DataMember]
        public string Manufacturer { get; set; }

        /// <summary>
        /// Model
        /// </summary>
        [DataMember]
        public string Model { get; set; }

        /// <summary>
        /// Serial Number
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Total Physical Memory
        /// </summary>
        [DataMember]
        public string TotalPhysicalMemory { get; set; }

        /// <summary>
        /// Populated Memory Slot
        /// </summary>
        [DataMember]
        public int PopulatedMemory_Slots { get; set; }

        /// <summary>
        /// Total Memory Slots
        /// </summary>
        [DataMember]
        public int TotalMemory_Slots { get; set; }

        /// <summary>
        /// UUID
        /// </summary>
        [DataMember]
        public string UUID { get; set; }

        /// <summary>
        /// NetBIOS Name
        /// </summary>
        [DataMember]
        public string NetBIOSName { get; set; }

        /// <summary>
        /// System Type
        /// </summary>
        [DataMember]
        public string SystemType { get; set; }

        /// <summary>
        /// Is QST Enabled
        /// </summary>
        [DataMember]
        public bool QSTEnabled { get; set; }

        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// These members are virtual, unlike the others in this class, so a derived type can
        /// override them. They remain DataMembers and are serialized either way.
        /// </summary>
        [DataMember]
        public virtual Nullable<int> AdminPasswordStatus { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string DNSHostName { get; set; }

        [DataMember]
        public virtual string Domain { get; set; }

        /// <summary>
        /// PowerState, PowerSupplyState and ThermalState are nullable, so an unknown value can be
        /// sent as null instead of 0.
        /// </summary>
        [DataMember]
        public virtual Nullable<int> PowerState { get; set; }

        [DataMember]
        public virtual Nullable<int> PowerSupplyState { get; set; }

        [DataMember]
        public virtual string SystemSKUNumber { get; set; }

        [DataMember]
        public virtual Nullable<int> ThermalState { get; set; }

        [DataMember]
        public virtual string UserName { get; set; }

        /// <summary>
        /// Amount of plans which are currently linked to the device
        /// </summary>
        [DataMember]
        public int EmergencyPlanCount { get; set; }
    }

    /// <summary>
    /// Asset management configuration setting DTO
    /// </summary>    
    [DataContract]
    public class AssetManagementConfigurationSettingDTO
    {
        /// <summary>
        /// Ok Last Transaction Date
        /// </summary>
        [DataMember]
        public int OkLastTransaction { get; set; }

        /// <summary>
        /// Warning Last Transaction Date
        /// </summary>
        [DataMember]
        public int WarningLastTransaction { get; set; }

        /// <summary>
        /// Error Last Transaction Date
        /// </summary>
        [DataMember]
        public int ErrorLastTransaction { get; set; }

        /// <summary>
        /// Service Connector Info Logs
        /// </summary>
        [DataMember]
        public int ServiceConnectorInfoLogs { get; set; }

        /// <summary>
        /// Service Connector Error Logs
        /// </summary>
        [DataMember]
        public int ServiceConnectorErrorLogs { get; set; }

        /// <summary>
        /// Check Results Table Data
        /// </summary>
        [DataMember]
        public int CheckResultsTableData { get; set; }

        /// <summary>
        /// Check Results History Table Data
        /// </summary>
        [DataMember]
        public int CheckResultsHistoryTableData { get; set; }

        /// <summary>
        /// Check Error Logs Table Data
        /// </summary>
        [DataMember]
        public int CheckErrorLogsTableData { get; set; }
    }

    /// <summary>
    /// Asset management crawler configuration DTO
    /// </summary>    
    [DataContract]
    public class AssetManagementCrawlerConfigurationDTO : BaseDTO, Interfaces.Monitoring.Nable.Assets.IAssetManagementCrawlerConfigurationExecutionStates
    {
        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Hard Drive Check Enabled
        /// </summary>
        [DataMember]
        public bool IsHardDriveCheckEnabled { get; set; }

        /// <summary>
        /// Hard Drive Check Interval
        /// </summary>
        [DataMember]
        public int HardDriveCheckInterval { get; set; }

        /// <summary>
        /// Patches Check Enabled
        /// </summary>
        [DataMember]
        public bool IsPatchesCheckEnabled { get; set; }

        /// <summary>
        /// Patches Check Interval
        /// </summary>
        [DataMember]
        public int PatchesCheckInterval { get; set; }

        /// <summary>
        /// Windows Service Check Enabled
        /// </summary>
        [DataMember]
        public bool IsWindowsServiceCheckEnabled { get; set; }

        /// <summary>
        /// Windows Service Check Interval
        /// </summary>
        [DataMember]
        public int WindowsServiceCheckInterval { get; set; }

        /// <summary>
        /// Antivirus Check Enabled
        /// </summary>
        [DataMember]
        public bool IsAntivirusCheckEnabled { get; set; }

        /// <summary>
        /// Antivirus Check Interval
        /// </summary>
        [DataMember]
        public int AntivirusCheckInterval { get; set; }

        /// <summary>
        /// Ping Check Enabled
        /// </summary>
        [DataMember]
        public bool IsPingCheckEnabled { get; set; }

        /// <summary>
        /// Ping Check Interval
        /// </summary>
        [DataMember]
        public int PingCheckInterval { get; set; }

        /// <summary>
        /// Snmp Backup Check Enabled
        /// </summary>
        [DataMember]
        public bool IsSnmpBackupCheckEnabled { get; set; }

        /// <summary>
        /// Snmp Backup Check Interval
        /// </summary>
        [DataMember]
        public int SnmpBackupCheckInterval { get; set; }

        /// <summary>
        /// Sql Check Enabled
        /// </summary>
        [DataMember]
        public bool IsSqlCheckEnabled { get; set; }

        /// <summary>
        /// Sql Check Interval
        /// </summary>
        [DataMember]
        public int SqlCheckInterval { get; set; }

        /// <summary>
        /// Event Log Check Enabled
        /// </summary>
        [DataMember]
        public bool IsEventLogCheckEnabled { get; set; }

        /// <summary>
        /// Event Log Check Interval
        /// </summary>
        [DataMember]
        public int EventLogCheckInterval { get; set; }

        /// <summary>
        /// PowerShell Check Enabled
        /// </summary>
        [DataMember]
        public bool IsPowerShellCheckEnabled { get; set; }

        /// <summary>
        /// PowerShell Check Interval
        /// </summary>
        [DataMember]
        public int PowerShellCheckInterval { get; set; }

        /// <summary>
        /// Vendor Warranty Check Enabled
        /// </summary>
        [DataMember]
        public bool IsVendorWarrantyCheckEnabled { get; set; }

        /// <summary>
        /// Vendor Warranty Check Interval
        /// </summary>
        [DataMember]
        public int VendorWarrantyCheckInterval { get; set; }

        /// <summary>
        /// MS Backup Check Enabled
        /// </summary>
        [DataMember]
        public bool IsMSBackupCheckEnabled { get; set; }

        /// <summary>
        /// MS Backup Check Interval
        /// </summary>
        [DataMember]
        public int MSBackupCheckInterval { get; set; }

        /// <summary>
        /// Backup Status Check Enabled
        /// </summary>
        [DataMember]
        public bool IsBackupStatusCheckEnabled { get; set; }

        /// <summary>
        /// Backup Status Check Interval
        /// </summary>
        [DataMember]
        public int BackupStatusCheckInterval { get; set; }

        /// <summary>
        /// Http Check Enabled
        /// </summary>
        [DataMember]
        public bool IsHttpCheckEnabled { get; set; }

        /// <summary>
        /// Http Check Interval
        /// </summary>
        [DataMember]
        public int HttpCheckInterval { get; set; }

        /// <summary>
        /// SNMP Check Enabled
        /// </summary>
        [DataMember]
        public bool IsSnmpCheckEnabled { get; set; }

        /// <summary>
        /// SNMP Check Interval
        /// </summary>
        [DataMember]
        public int SnmpCheckInterval { get; set; }

        /// <summary>
        /// Indicates whether check is active or not.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// I3D for execution type.
        /// </summary>
        [DataMember]
        [DefaultValue(1)]
        public int ExecutionTypeI3D { get; set; }

        /// <summary>
        /// Is immediate execute
        /// </summary>
        [DataMember]
        public bool IsImmediateExecute { get; set; }

        /// <summary>
        /// Is immediate execute picked by crawler
        /// </summary>
        [DataMember]
        public bool IsImmediateExecutePicked { get; set; }

        /// <summary>
        /// Is hard drive check execution started
        /// </summary>
        [DataMember]
        public bool IsHardDriveCheckExecutionStart { get; set; }

        /// <summary>
        /// Is patches check execution started
        /// </summary>
        [DataMember]
        public bool IsPatchesCheckExecutionStart { get; set; }

        /// <summary>
        /// Is windows service check execution started
        /// </summary>
        [DataMember]
        public bool IsWindowsServiceCheckExecutionStart { get; set; }

        /// <summary>
        /// Is antivirus check execution started
        /// </summary>
        [DataMember]
        public bool IsAntivirusCheckExecutionStart { get; set; }

        /// <summary>
        /// Is ping check execution started
        /// </summary>
        [DataMember]
        public bool IsPingCheckExecutionStart { get; set; }

        /// <summary>
        /// Is snmp backup check execution started
        /// </summary>
        [DataMember]
        public bool IsSnmpBackupCheckExecutionStart { get; set; }

        /// <summary>
        /// Is SQL check execution started
        /// </summary>
        [DataMember]
        public bool IsSqlCheckExecutionStart { get; set; }

        /// <summary>
        /// Is event log check execution started
        /// </summary>
        [DataMember]
        public bool IsEventLogCheckExecutionStart { get; set; }

        /// <summary>
        /// Is powershell check execution started
        /// </summary>
        [DataMember]
        public bool IsPowerShellCheckExecutionStart { get; set; }

        /// <summary>
        /// Is vendor warranty check execution started
        /// </summary>
        [DataMember]
        public bool IsVendorWarrantyCheckExecutionStart { get; set; }

        /// <summary>
        /// Is MS Backup check Execution start
        /// </summary>
        [DataMember]
        public bool IsMSBackupCheckExecutionStart { get; set; }

        /// <summary>
        /// Is Backup status check Execution start
        /// </summary>
        [DataMember]
        public bool IsBackupStatusCheckExecutionStart { get; set; }

        /// <summary>
        /// Is Http check Execution start
        /// </summary>
        [DataMember]
        public bool IsHttpCheckExecutionStart { get; set; }

        /// <summary>
        /// Is Snmp check Execution start
        /// </summary>
        [DataMember]
        public bool IsSnmpCheckExecutionStart { get; set; }

        /// <summary>
        /// SSL certificate check enabled
        /// </summary>
        [DataMember]
        public bool IsSslCertificateCheckEnabled { get; set; }

        /// <summary>
        /// SSL Certificate check interval
        /// </summary>
        [DataMember]
        public int SslCertificateCheckInterval { get; set; }

        /// <summary>
        /// SSL Certificate check execution started
        /// </summary>
        [DataMember]
        public bool IsSslCertificateCheckExecutionStart { get; set; }

        /// <summary>
        /// Create helpdesk ticket (With helpdesk module)
        /// </summary>
        [DataMember]
        public bool IsCreateHelpdesk { get; set; }

        /// <summary>
        /// Helpdesk time start
        /// </summary>
        [DataMember]
        public Nullable<DateTime> HelpdeskStartTime { get; set; }

        /// <summary>
        /// Helpdsk time end
        /// </summary>
        [DataMember]
        public Nullable<DateTime> HelpdeskEndTime { get; set; }

        /// <summary>
        /// Performance Enabled
        /// </summary>
        [DataMember]
        public bool IsPerformanceCheckEnabled { get; set; }

        /// <summary>
        /// Performance Interval
        /// </summary>
        [DataMember]
        public int PerformanceCheckInterval { get; set; }

        /// <summary>
        /// Performance execution started
        /// </summary>
        [DataMember]
        public bool IsPerformanceCheckExecutionStart { get; set; }

        /// <summary>
        /// Login failed check enabled
        /// </summary>
        [DataMember]
        public bool IsLoginFailedCheckEnabled { get; set; }

        /// <summary>
        /// Login failed check Interval
        /// </summary>
        [DataMember]
        public int LoginFailedCheckInterval { get; set; }

        /// <summary>
        /// Login failed Execution started
        /// </summary>
        [DataMember]
        public bool IsLoginFailedCheckExecutionStart { get; set; }

        /// <summary>
        /// Smart check enabled
        /// </summary>
        [DataMember]
        public bool IsSmartCheckEnabled { get; set; }

        /// <summary>
        /// Smart check Interval
        /// </summary>
        [DataMember]
        public int SmartCheckInterval { get; set; }

        /// <summary>
        /// Smart Execution started
        /// </summary>
        [DataMember]
        public bool IsSmartCheckExecutionStart { get; set; }

        /// <summary>
        /// FileSize check enabled
        /// </summary>
        [DataMember]
        public bool IsFileSizeCheckEnabled { get; set; }

        /// <summary>
        /// FileSize check Interval
        /// </summary>
        [DataMember]
        public int FileSizeCheckInterval { get; set; }

        /// <summary>
        /// FileSize Execution started
        /// </summary>
        [DataMember]
        public bool IsFileSizeCheckExecutionStart { get; set; }

        /// <summary>
        /// VmWare check enabled
        /// </summary>
        [DataMember]
        public bool IsVmWareCheckEnabled { get; set; }

        /// <summary>
        /// VmWare check Interval
        /// </summary>
        [DataMember]
        public int VmWareCheckInterval { get; set; }

        /// <summary>
        /// Vmware Execution started
        /// </summary>
        [DataMember]
        public bool IsVmWareCheckExecutionStart { get; set; }

        /// <summary>
        /// HyperV check enabled
        /// </summary>
        [DataMember]
        public bool IsHyperVCheckEnabled { get; set; }

        /// <summary>
        /// HyperV check Interval
        /// </summary>
        [DataMember]
        public int HyperVCheckInterval { get; set; }

        /// <summary>
        /// HyperV Execution started
        /// </summary>
        [DataMember]
        public bool IsHyperVCheckExecutionStart { get; set; }

        /// <summary>
        /// Application check enabled
        /// </summary>
        [DataMember]
        public bool IsApplicationCheckEnabled { get; set; }

        /// <summary>
        /// Application check Interval
        /// </summary>
        [DataMember]
        public int ApplicationCheckInterval { get; set; }

        /// <summary>
        /// Application Execution started
        /// </summary>
        [DataMember]
        public bool IsApplicationCheckExecutionStart { get; set; }

        /// <summary>
        /// Crawler configuration IDs
        /// </summary>
        [DataMember]
        public IList<int> CrawlerConfigurationIds { get; set; }

        /// <summary>
        /// Execution Type
        /// </summary>
        [DataMember]
        public CrawlerExecutionType ExecutionType { get; set; }
    }
}
