/*
 * Holds, as one flat record, the settings of every kind of check that a crawler works through. Its
 * fields repeat those of the separate check classes: disk, Windows service, ping, patches, SNMP,
 * SQL, event log, PowerShell, vendor warranty, backup, HTTP, SSL, SMART, file size, VmWare and
 * application. Which of these fields apply to a record depends on CheckType, and the fields that
 * do not apply keep their defaults. IsPicked and PickedDateTime hold a picked state with its time.
 * It also carries lists for SNMP MIB calculated mappings and file-size paths, along with the same
 * weekly execution window as the PowerShell check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.Monitoring;
using DayOfWeek = Bradefen.Interfaces.Monitoring.DayOfWeek;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Unlike most check classes here, it has no IntervalKind, IntervalValue or
    /// IsChildRecordUpdate.
    /// </summary>
    public class AssetManagementSystemCrawlerConfiguration : BaseEntity
    {
        #region Properties

        /// <summary>
        /// CheckID is virtual, and the class has both DeviceId and DeviceI3D, which are set
        /// separately.
        /// </summary>
        [DataMember]
        public virtual int CheckID { get; set; }

        [DataMember]
        public int DeviceId { get; set; }

        [DataMember]
        public int CheckType { get; set; }

        /// <summary>
        /// Stored together with the nullable PickedDateTime below. This class sets neither of them
        /// itself.
        /// </summary>
        [DataMember]
        public bool IsPicked { get; set; }

        [DataMember]
        public DateTime? PickedDateTime { get; set; }

        /// <summary>
        /// Drive, Criteria, Error and Warning match the thresholds of a disk check. Criteria, Error
        /// and Warning also serve the SSL and VmWare checks.
        /// </summary>
        [DataMember]
        public string Drive { get; set; }

        [DataMember]
        public string Criteria { get; set; }

        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        /// <summary>
        /// IntegratedSecurity is stored here apart from the SQL fields further down, which match
        /// AssetManagementSQLServerCheck.
        /// </summary>
        [DataMember]
        public bool IntegratedSecurity { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string CommunityString { get; set; }

        /// <summary>
        /// Generic credentials, separate from SqlUserName and SqlPassword.
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// These four fields match AssetManagementWindowsServiceCheck field for field.
        /// </summary>
        [DataMember]
        public string NameOfServices { get; set; }

        [DataMember]
        public bool IsAutoRestart { get; set; }

        [DataMember]
        public int TimeOutSeconds { get; set; }

        [DataMember]
        public int ThresholdValue { get; set; }

        [DataMember]
        public bool IgnoreWindowsDefender { get; set; }

        [DataMember]
        public string IPOrComputerName { get; set; }

        [DataMember]
        public string PingCheckName { get; set; }

        [DataMember]
        public bool IncludeDriverPatches { get; set; }

        [DataMember]
        public bool IncludeOptionalPatches { get; set; }

        /// <summary>
        /// PortNumber and JobName match AssetManagementSNMPBackupCheck. PortValue further down is a
        /// separate field.
        /// </summary>
        [DataMember]
        public int PortNumber { get; set; }

        [DataMember]
        public string JobName { get; set; }

        [DataMember]
        public virtual int SQLDatabaseI3D { get; set; }

        [DataMember]
        public virtual string SqlServerName { get; set; }

        [DataMember]
        public virtual string SqlInstanceName { get; set; }

        [DataMember]
        public virtual string SqlDatabaseName { get; set; }

        [DataMember]
        public virtual string SqlUserName { get; set; }

        [DataMember]
        public virtual string SqlPassword { get; set; }

        /// <summary>
        /// LogType through MessageContains hold the settings of an event log check.
        /// </summary>
        [DataMember]
        public string LogType { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public int IntervalInDays { get; set; }

        [DataMember]
        public string EventId { get; set; }

        [DataMember]
        public string EventType { get; set; }

        [DataMember]
        public int AlertWhen { get; set; }

        [DataMember]
        public string EventSource { get; set; }

        /// <summary>
        /// A flag kept apart from MessageContains, so the text can be present while the flag is
        /// false.
        /// </summary>
        [DataMember]
        public bool IsEventMessageContains { get; set; }

        [DataMember]
        public string MessageContains { get; set; }

        /// <summary>
        /// Matches AssetManagementPowerShellCheck, but PowershellCheckName below uses different
        /// casing from that class's PowerShellCheckName, so mapping by name must allow for it.
        /// </summary>
        [DataMember]
        public string PowerShellScript { get; set; }

        [DataMember]
        public int ExecuationInterval { get; set; }

        [DataMember]
        public string PowershellCheckName { get; set; }

        /// <summary>
        /// Vendor warranty fields. WarrantyDaysRemaining is stored, not computed from the start and
        /// end dates.
        /// </summary>
        [DataMember]
        public string VendorName { get; set; }

        [DataMember]
        public DateTime? WarrantyStartDate { get; set; }

        [DataMember]
        public DateTime? WarrantyEndDate { get; set; }

        [DataMember]
        public int? WarrantyDaysRemaining { get; set; }

        [DataMember]
        public string VendorDeviceName { get; set; }

        /// <summary>
        /// The backup fields run from here to ValidateBackDays.
        /// </summary>
        [DataMember]
        public DateTime? BackupStart { get; set; }
        [DataMember]
        public DateTime? BackupEnd { get; set; }
        [DataMember]
        public string BackupStatus { get; set; }

        [DataMember]
        public bool IsCheckEnabled { get; set; }

        [DataMember]
        public int BackupTypeI3D { get; set; }

        [DataMember]
        public string ServerName { get; set; }

        [DataMember]
        public string DatabaseName { get; set; }

        [DataMember]
        public string Domain { get; set; }

        [DataMember]
        public int NextRun { get; set; }

        [DataMember]
        public string BackupJobId { get; set; }

        /// <summary>
        /// DefaultValue only describes a default for designers and serializers. The int is still 0
        /// because that is its default, not because of the attribute.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int ValidateBackDays { get; set; }

        /// <summary>
        /// Timeout here is a nullable int, unlike the non-nullable TimeOutSeconds used by the
        /// service fields.
        /// </summary>
        [DataMember]
        public string WebsiteUrl { get; set; }

        [DataMember]
        public int? Timeout { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// SnmpOidI3D through CalculatedFunction hold the SNMP OID and MIB settings.
        /// </summary>
        [DataMember]
        public int SnmpOidI3D { get; set; }

        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public string SuccessFormat { get; set; }

        [DataMember]
        public string WarningFormat { get; set; }

        [DataMember]
        public string ErrorFormat { get; set; }

        [DataMember]
        public string OtherFormat { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string SnmpOidValue { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// The enum properties below get the DefaultValue(0) attribute, but their actual value is
        /// whatever member the enum assigns to 0.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public SnmpCheckTypes SnmpCheckTypeI3D { get; set; }

        [DataMember]
        public string RegExExpression { get; set; }

        [DataMember]
        [DefaultValue(0)]
        public SnmpReturnDataTypes ReturnDataTypeI3D { get; set; }

        [DataMember]
        [DefaultValue(0)]
        public SnmpOperatorTypes OperatorI3D { get; set; }

        [DataMember]
        public string CalculatedFunction { get; set; }

        [DataMember]
        public int PortValue { get; set; }

        [DataMember]
        public string CertificateName { get; set; }

        [DataMember]
        public int ServiceTypeID { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public int BackExecutionTimes { get; set; }

        [DataMember]
        public int BackDays { get; set; }

        /// <summary>
        /// These three fields match AssetManagementSmartCheck.
        /// </summary>
        [DataMember]
        public string PhysicalDriveName { get; set; }

        [DataMember]
        public int PhysicalDriveI3D { get; set; }

        [DataMember]
        public bool IsPrimaryDrive { get; set; }

        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// These VmWare fields match AssetManagementVmWareCheck. The credentials use UserName and
        /// Password from above.
        /// </summary>
        [DataMember]
        public int? VmMachineI3D { get; set; }

        [DataMember]
        public bool AlarmCheckEnabled { get; set; }

        [DataMember]
        public int? VmHostI3D { get; set; }

        [DataMember]
        public string VCenterIpOrHost { get; set; }

        [DataMember]
        public VmWareCategoryTypes CategoryTypeI3D { get; set; }

        [DataMember]
        public string LunsDisplayName { get; set; }

        /// <summary>
        /// ComputerSystemI3D and DomainName are used alongside the application fields that follow.
        /// </summary>
        [DataMember]
        public int ComputerSystemI3D { get; set; }

        [DataMember]
        public string DomainName { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }

        [DataMember]
        public bool IsApplicationStart { get; set; }

        [DataMember]
        public string ApplicationParameters { get; set; }
        #endregion

        #region Navigation Properties

        /// <summary>
        /// The navigation lists are null until assigned.
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibCalculatedMappingDetail> SnmpMibCalculatedMappingDetails { get; set; }

        [DataMember]
        public IList<AssetManagementFileSizeCheckPath> FileSizeCheckPaths { get; set; }

        /// <summary>
        /// Nullable here, unlike on AssetManagementPowerShellCheck. It has no DataMember attribute,
        /// and neither do the day windows.
        /// </summary>
        public DayOfWeek? ExecuteOnDaysOfWeek { get; set; }

        public DateTime? ExecuteSundayFrom { get; set; }

        public DateTime? ExecuteSundayTo { get; set; }

        public DateTime? ExecuteMondayFrom { get; set; }

        public DateTime? ExecuteMondayTo { get; set; }

        public DateTime? ExecuteTuesdayFrom { get; set; }

        public DateTime? ExecuteTuesdayTo { get; set; }

        public DateTime? ExecuteWednesdayFrom { get; set; }

        public DateTime? ExecuteWednesdayTo { get; set; }

        public DateTime? ExecuteThursdayFrom { get; set; }

        public DateTime? ExecuteThursdayTo { get; set; }

        public DateTime? ExecuteFridayFrom { get; set; }

        public DateTime? ExecuteFridayTo { get; set; }

        public DateTime? ExecuteSaturdayFrom { get; set; }

        public DateTime? ExecuteSaturdayTo { get; set; }
        #endregion
    }
}
