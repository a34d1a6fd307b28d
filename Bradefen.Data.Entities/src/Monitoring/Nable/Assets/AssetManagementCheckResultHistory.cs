using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.RMMMonitoring;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// One check result row; holds the union of fields used by all check types, and fields that do
    /// not apply to a check stay at their defaults.
    /// </summary>
    public class AssetManagementCheckResultHistory : BaseEntity
    {
        /// <summary>
        /// Gets or sets the CheckI3D value.
        /// </summary>
        [
        DataMember]
        public int CheckI3D { get; set; }

        /// <summary>
        /// CheckTypeID decides which of the check specific fields below are meaningful.
        /// </summary>
        [
        DataMember]
        public int CheckTypeID { get; set; }

        /// <summary>
        /// Links the row to its check configuration.
        /// </summary>
        [
        DataMember]
        public int ConfigI3D { get; set; }

        /// <summary>
        /// Gets or sets hard drive.
        /// </summary>
        [
        DataMember]
        public string HardDrive { get; set; }

        /// <summary>
        /// Gets or sets windows service.
        /// </summary>
        [
        DataMember]
        public string WindowsService { get; set; }

        /// <summary>
        /// Gets or sets application name.
        /// </summary>
        [
        DataMember]
        public string ApplicationName { get; set; }

        /// <summary>
        /// Gets or sets the compubter name.
        /// </summary>
        [
        DataMember]
        public string ComputerName { get; set; }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        [
        DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the ParallelRecordsExists
        /// </summary>
        [
        DataMember]
        public bool IsParallelRecordsExists { get; set; }

        /// <summary>
        /// Gets or sets the parent i3d
        /// </summary>
        [
        DataMember]
        public int? ParentI3D { get; set; }

        /// <summary>
        /// Gets or sets the job name.
        /// </summary>
        [
        DataMember]
        public string JobName { get; set; }

        /// <summary>
        /// Service check fields.
        /// </summary>
        [
        DataMember]
        public string ServiceDescription { get; set; }

        [
        DataMember]
        public string ServiceName { get; set; }

        [
        DataMember]
        public int ServiceTypeID { get; set; }

        /// <summary>
        /// Disk and file check fields.
        /// </summary>
        [
        DataMember]
        public string PhysicalDriveName { get; set; }

        [
        DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// Plain int; zero when the check type does not use it.
        /// </summary>
        [
        DataMember]
        public int BackDays { get; set; }

        [
        DataMember]
        public string SystemName { get; set; }

        /// <summary>
        /// SNMP checks only.
        /// </summary>
        [
        DataMember]
        public string CommunityString { get; set; }

        [
        DataMember]
        public string DatabaseName { get; set; }

        [
        DataMember]
        public string State { get; set; }

        [
        DataMember]
        public string CertificateName { get; set; }

        /// <summary>
        /// Nullable, unlike LastBackup, which defaults to DateTime.MinValue when not set.
        /// </summary>
        [
        DataMember]
        public DateTime? ExecutedDate { get; set; }

        /// <summary>
        /// Zero when the check uses no port.
        /// </summary>
        [
        DataMember]
        public int Port { get; set; }

        [
        DataMember]
        public string SqlServerName { get; set; }

        [
        DataMember]
        public string SqlInstanceName { get; set; }

        /// <summary>
        /// When true the SQL user name and password are not needed for the connection.
        /// </summary>
        [
        DataMember]
        public virtual bool IntegratedSecurity { get; set; }

        [
        DataMember]
        public virtual string SqlUserName { get; set; }

        /// <summary>
        /// Carried as plain text in this record and serialized with it.
        /// </summary>
        [
        DataMember]
        public virtual string SqlPassword { get; set; }

        /// <summary>
        /// Non-nullable; a missing backup date shows up as DateTime.MinValue.
        /// </summary>
        [
        DataMember]
        public DateTime LastBackup { get; set; }

        /// <summary>
        /// Event log check fields follow.
        /// </summary>
        [
        DataMember]
        public string LogType { get; set; }

        /// <summary>
        /// Gets or sets the Provider name.
        /// </summary>
        [
        DataMember]
        public string ProviderName { get; set; }

        /// <summary>
        /// Gets or sets the Event id.
        /// </summary>
        [
        DataMember]
        public string EventId { get; set; }

        /// <summary>
        /// Gets or sets the Event type.
        /// </summary>
        [
        DataMember]
        public string EventType { get; set; }

        /// <summary>
        /// Gets or sets the When type.
        /// </summary>
        [
        DataMember]
        public int AlertWhen { get; set; }

        /// <summary>
        /// Gets or sets the Event source.
        /// </summary>
        [
        DataMember]
        public string EventSource { get; set; }

        /// <summary>
        /// Gets or sets the IsEventMessaeContains.
        /// </summary>
        [
        DataMember]
        public bool IsEventMessageContains { get; set; }

        /// <summary>
        /// Gets or sets the message contains.
        /// </summary>
        [
        DataMember]
        public string MessageContains { get; set; }

        /// <summary>
        /// Gets or sets the interval in days.
        /// </summary>
        [
        DataMember]
        public int IntervalInDays { get; set; }

        /// <summary>
        /// Gets or sets the Message.
        /// </summary>
        [
        DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets PowerShell Script Check
        /// </summary>
        [
        DataMember]
        public string PowerShellScript { get; set; }

        /// <summary>
        /// Gets or sets PowerShell Check Name
        /// </summary>
        [
        DataMember]
        public string PowerShellCheckName { get; set; }

        /// <summary>
        /// Gets or sets interval in minutes.
        /// </summary>
        [
        DataMember]
        public int IntervalInMinutes { get; set; }

        /// <summary>
        /// Gets or sets vendor name.
        /// </summary>
        [
        DataMember]
        public string VendorName { get; set; }

        /// <summary>
        /// Gets or sets vendor device.
        /// </summary>
        [
        DataMember]
        public string VendorDevice { get; set; }

        /// <summary>
        /// Gets or sets Warranty start date.
        /// </summary>
        [
        DataMember]
        public DateTime? WarrantyStartDate { get; set; }

        /// <summary>
        /// Gets or sets the Warranty end date.
        /// </summary>
        [
        DataMember]
        public DateTime? WarrantyEndDate { get; set; }

        /// <summary>
        /// Gets or sets the remaining warranty day count.
        /// </summary>
        [
        DataMember]
        public int? WarrantyDaysRemaining { get; set; }

        /// <summary>
        /// Gets or sets start date of configuration.
        /// </summary>
        [
        DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets end date of configuration.
        /// </summary>
        [
        DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets whether the check is enabled or not.
        /// </summary>
        [
        DataMember]
        public bool IsCheckEnabled { get; set; }

        /// <summary>
        /// Gets or sets the website url.
        /// </summary>
        [
        DataMember]
        public string WebsiteUrl { get; set; }

        /// <summary>
        /// Gets or sets provider code
        /// </summary>
        [
        DataMember]
        public string ProviderCode { get; set; }

        /// <summary>
        /// Gets or sets whether Auto restart is enabled or not.
        /// </summary>
        [
        DataMember]
        public bool IsAutoRestart { get; set; }

        /// <summary>
        /// Gets or sets timeout seconds.
        /// </summary>
        [
        DataMember]
        public int TimeOutSeconds { get; set; }

        /// <summary>
        /// Gets or sets the actual result value.
        /// </summary>
        [
        DataMember]
        public string ActualResultValue { get; set; }

        /// <summary>
        /// Gets or sets the original value.
        /// </summary>
        [
        DataMember]
        public string OriginalValue { get; set; }

        /// <summary>
        /// Gets or sets range enabled.
        /// </summary>
        [
        DataMember]
        public bool IsRangeEnabled { get; set; }

        /// <summary>
        /// Gets or sets the start range
        /// </summary>
        [
        DataMember]
        public int StartRange { get; set; }

        /// <summary>
        /// Gets or sets the EndRange
        /// </summary>
        [
        DataMember]
        public int EndRange { get; set; }

        /// <summary>
        /// Text forms of the date fields, set separately from the dates and not kept in step by
        /// this class.
        /// </summary>
        [
        DataMember]
        public string StartDateStr { get; set; }

        [
        DataMember]
        public string EndDateStr { get; set; }

        /// <summary>
        /// Pairs with ExecutedDate.
        /// </summary>
        [
        DataMember]
        public string ExecutedDateStr { get; set; }

        [
        DataMember]
        public string LastBackupStr { get; set; }

        /// <summary>
        /// Pairs with WarrantyEndDate; the same pairing holds for the start date below.
        /// </summary>
        [
        DataMember]
        public string WarrantyEndDateStr { get; set; }

        [
        DataMember]
        public string WarrantyStartDateStr { get; set; }

        /// <summary>
        /// Gets or sets the total record count
        /// </summary>
        [
        DataMember]
        public int TotalRecordCount { get; set; }
    }
}
