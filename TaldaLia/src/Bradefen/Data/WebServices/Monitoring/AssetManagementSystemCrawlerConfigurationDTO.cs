/*
 * Bundles the settings for one monitoring check on one device into a single flat data contract.
 * Fields for disk, service, ping, patch, SQL, event log, PowerShell, warranty, backup, website,
 * SNMP, certificate, VM, file size and memory checks sit side by side. CheckType is a plain int,
 * and nothing here ties it to which group is filled, so every other member keeps its type default
 * unless a sender sets it. Nested lists carry SNMP calculated mappings and file paths, and a day
 * selector with per-weekday From/To pairs carries the run schedule.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using System.ComponentModel;

using Bradefen.Interfaces.Monitoring;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSystemCrawlerConfigurationDTO : BaseDTO
    {
        [DataMember]
        public virtual int CheckID { get; set; }

        /// <summary>
        /// DeviceId and DeviceI3D are separate int members; this class copies neither into the
        /// other, so each must be set on its own.
        /// </summary>
        [DataMember]
        public int DeviceId { get; set; }

        [DataMember]
        public int CheckType { get; set; }

        [DataMember]
        public bool IsPicked { get; set; }

        /// <summary>
        /// PickedDateTime is nullable, so it can stay null while IsPicked is false; the class does
        /// not link the two.
        /// </summary>
        [DataMember]
        public DateTime? PickedDateTime { get; set; }

        [DataMember]
        public string Drive { get; set; }

        [DataMember]
        public string Criteria { get; set; }

        /// <summary>
        /// Error and Warning are doubles, so a fractional value such as 85.5 keeps its value on the
        /// wire, unlike the int ThresholdValue, MaxMemoryLoadWarning and MaxMemoryLoadError.
        /// </summary>
        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        [DataMember]
        public bool IntegratedSecurity { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string CommunityString { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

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

        [DataMember]
        public int PortNumber { get; set; }

        [DataMember]
        public string JobName { get; set; }

        /// <summary>
        /// These SQL members are virtual, unlike most of their neighbours, so a derived type can
        /// override just this group and CheckID.
        /// </summary>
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

        [DataMember]
        public bool IsEventMessageContains { get; set; }

        [DataMember]
        public string MessageContains { get; set; }

        [DataMember]
        public string PowerShellScript { get; set; }

        [DataMember]
        public int ExecuationInterval { get; set; }

        [DataMember]
        public string PowershellCheckName { get; set; }

        [DataMember]
        public string VendorName { get; set; }

        [DataMember]
        public DateTime? WarrantyStartDate { get; set; }

        [DataMember]
        public DateTime? WarrantyEndDate { get; set; }

        /// <summary>
        /// WarrantyDaysRemaining is carried as sent; nothing here computes it from WarrantyEndDate,
        /// so a sender that changes the dates must update it too.
        /// </summary>
        [DataMember]
        public int? WarrantyDaysRemaining { get; set; }

        [DataMember]
        public string VendorDeviceName { get; set; }

        [DataMember]
        public DateTime? BackupStart { get; set; }

        [DataMember]
        public DateTime? BackupEnd { get; set; }

        [DataMember]
        public string BackupStatus { get; set; }

        [DataMember]
        public bool IsCheckEnabled { get; set; }

        [DataMember]
        public int BackupTypeI3D {  get; set; }

        [DataMember]
        public string ServerName {  get; set; }

        [DataMember]
        public string DatabaseName { get; set; }

        [DataMember]
        public string Domain { get; set; }

        /// <summary>
        /// NextRun is a non-nullable int, so an unset value arrives as 0 rather than null.
        /// </summary>
        [DataMember]
        public int NextRun { get ; set ; }

        [DataMember]
        public string BackupJobId { get; set; }

        /// <summary>
        /// DefaultValue from System.ComponentModel only records metadata and assigns nothing; the 0
        /// comes from the int default, which is also what a member missing from the payload
        /// deserializes to.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int ValidateBackDays { get; set; }

        [DataMember]
        public string WebsiteUrl { get; set; }

        /// <summary>
        /// Timeout is nullable while TimeOutSeconds above is a plain int, so only this one can tell
        /// unset from zero.
        /// </summary>
        [DataMember]
        public int? Timeout { get ; set ; }

        [DataMember]
        public int CustomerI3D { get; set ; }

        [DataMember]
        public int SnmpOidI3D { get; set ; }

        [DataMember]
        public string SystemName { get; set ; }

        [DataMember]
        public string SuccessFormat { get; set ; }

        [DataMember]
        public string WarningFormat { get; set ; }

        [DataMember]
        public string ErrorFormat { get; set ; }

        [DataMember]
        public string OtherFormat { get; set ; }

        [DataMember]
        public string DisplayName { get; set ; }

        [DataMember]
        public string SnmpOidValue { get; set ; }

        [DataMember]
        public string State { get; set ; }

        [DataMember]
        public string Message { get; set ; }

        /// <summary>
        /// For these enum members DefaultValue(0) again sets nothing; an unset property holds the
        /// enum's zero value whether or not a member is named for it.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public SnmpCheckTypes SnmpCheckTypeI3D { get; set ; }

        [DataMember]
        public string RegExExpression { get ; set ; }

        [DataMember]
        [DefaultValue(0)]
        public SnmpReturnDataTypes ReturnDataTypeI3D { get ; set ; }

        [DataMember]
        [DefaultValue(0)]
        public SnmpOperatorTypes OperatorI3D { get ; set ; }

        [DataMember]
        public string CalculatedFunction { get ; set ; }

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

        [DataMember]
        public string PhysicalDriveName { get; set; }

        [DataMember]
        public int PhysicalDriveI3D { get; set; }

        [DataMember]
        public bool IsPrimaryDrive { get; set; }

        [DataMember]
        public string FileName { get; set ; }

        [DataMember]
        public int? VmMachineI3D { get; set; }

        [DataMember]
        public bool AlarmCheckEnabled { get; set; }

        [DataMember]
        public int? VmHostI3D { get; set; }

        [DataMember]
        public string VCenterIpOrHost { get; set; }

        /// <summary>
        /// CategoryTypeI3D has no DefaultValue marker but likewise starts at the enum's zero value.
        /// </summary>
        [DataMember]
        public VmWareCategoryTypes CategoryTypeI3D { get; set; }

        [DataMember]
        public string LunsDisplayName { get; set; }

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

        /// <summary>
        /// MaxMemoryLoadWarning and MaxMemoryLoadError are ints, so both read as 0 when absent.
        /// </summary>
        [DataMember]
        public int MaxMemoryLoadWarning { get; set; }

        [DataMember]
        public int MaxMemoryLoadError { get; set; }

        /// <summary>
        /// Neither list is created by this class, so both are null until a sender assigns them and
        /// readers must check before iterating.
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibCalculatedMappingDetailDTO> SnmpMibCalculatedMappingDetails { get; set; }

        [DataMember]
        public IList<AssetManagementFileSizeCheckPathDTO> FileSizeCheckPaths { get; set; }

        /// <summary>
        /// Fully qualified because both System and Bradefen.Interfaces.Monitoring are imported and
        /// each declares a DayOfWeek, which would make the short name ambiguous. Nullable, so no
        /// day selection is distinct from any value.
        /// </summary>
        [DataMember]
        public Bradefen.Interfaces.Monitoring.DayOfWeek? ExecuteOnDaysOfWeek { get; set; }

        /// <summary>
        /// Each weekday has a nullable From/To pair; nothing here checks that both halves are set
        /// together or that From precedes To.
        /// </summary>
        [DataMember]
        public DateTime? ExecuteSundayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteSundayTo { get; set; }

        [DataMember]
        public DateTime? ExecuteMondayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteMondayTo { get; set; }

        [DataMember]
        public DateTime? ExecuteTuesdayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteTuesdayTo { get; set; }

        [DataMember]
        public DateTime? ExecuteWednesdayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteWednesdayTo { get; set; }

        [DataMember]
        public DateTime? ExecuteThursdayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteThursdayTo { get; set; }

        [DataMember]
        public DateTime? ExecuteFridayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteFridayTo { get; set; }

        [DataMember]
        public DateTime? ExecuteSaturdayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteSaturdayTo { get; set; }
    }
}
