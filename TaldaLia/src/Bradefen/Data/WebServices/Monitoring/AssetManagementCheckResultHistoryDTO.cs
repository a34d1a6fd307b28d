/*
 * Holds a check configuration together with the settings of every check kind in one data contract:
 * drive, service, application and job names, SQL Server connection and last backup, event log
 * filters, PowerShell script, community string, warranty, certificate, timeout and range settings.
 * Several dates appear twice, as DateTime members and as Str strings, and all are plain
 * auto-properties, so the two forms are set independently and can disagree.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementCheckResultHistoryDTO : BaseDTO
    {
        [DataMember]
        public int CheckI3D { get; set; }
        [DataMember]
        public int CheckTypeID { get; set; }
        [DataMember]
        public int ConfigI3D { get; set; }
        [DataMember]
        public string HardDrive { get; set; }
        [DataMember]
        public string WindowsService { get; set; }
        [DataMember]
        public string ApplicationName { get; set; }
        [DataMember]
        public string ComputerName { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public bool IsParallelRecordsExists { get; set; }
        /// <summary>
        /// ParentI3D is nullable, so a row without a parent serializes as null rather than 0.
        /// </summary>
        [DataMember]
        public int? ParentI3D { get; set; }
        [DataMember]
        public string JobName { get; set; }
        [DataMember]
        public string ServiceDescription { get; set; }
        [DataMember]
        public string ServiceName { get; set; }
        [DataMember]
        public int BackDays { get; set; }
        [DataMember]
        public string SystemName { get; set; }
		[DataMember]
		public string CommunityString { get; set; }
		[DataMember]
		public string DatabaseName { get; set; }
		[DataMember]
		public string State { get; set; }
		/// <summary>
		/// ExecutedDate is nullable, while LastBackup further down is a plain DateTime that holds
		/// DateTime.MinValue when never set.
		/// </summary>
		[DataMember]
		public DateTime? ExecutedDate { get; set; }

		[DataMember]
		public int Port { get; set; }
		[DataMember]
		public string SqlServerName { get; set; }
		[DataMember]
		public string SqlInstanceName { get; set; }
		/// <summary>
		/// IntegratedSecurity, SqlUserName and SqlPassword are virtual, unlike the neighbouring
		/// members, so a derived class can override just these three.
		/// </summary>
		[DataMember]
		public virtual bool IntegratedSecurity { get; set; }
		[DataMember]
		public virtual string SqlUserName { get; set; }
		[DataMember]
		public virtual string SqlPassword { get; set; }
		[DataMember]
		public DateTime LastBackup { get; set; }
		[DataMember]
		public string LogType{ get; set; }
		[DataMember]
		public string ProviderName { get; set; }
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
		/// <summary>
		/// IntervalInDays and IntervalInMinutes are separate ints that default to 0, and this class
		/// does not derive one from the other.
		/// </summary>
		[DataMember]
		public int IntervalInDays { get; set; }
		[DataMember]
		public string Message { get; set; }
		[DataMember]
		public string PowerShellScript { get; set; }
		[DataMember]
		public string PowerShellCheckName { get; set; }
		[DataMember]
		public int IntervalInMinutes { get; set; }
		[DataMember]
		public string VendorName { get; set; }
		[DataMember]
		public string VendorDevice { get; set; }
		/// <summary>
		/// The warranty members are nullable here, as in AssetManagementCheckConfigurationDTO, so
		/// an absent warranty serializes as null.
		/// </summary>
		[DataMember]
		public DateTime? WarrantyStartDate { get; set; }
		[DataMember]
		public DateTime? WarrantyEndDate { get; set; }
		[DataMember]
		public int? WarrantyDaysRemaining { get; set; }
		[DataMember]
		public DateTime? StartDate { get; set; }
		[DataMember]
		public DateTime? EndDate { get; set; }
		[DataMember]
		public bool IsCheckEnabled { get; set; }
		[DataMember]
		public string WebsiteUrl { get; set; }
		[DataMember]
		public string CertificateName { get; set; }
		[DataMember]
		public string ProviderCode { get; set; }
		[DataMember]
		public bool IsAutoRestart { get; set; }
        [DataMember]
        public int TimeOutSeconds { get; set; }
        [DataMember]
        public string ActualResultValue { get; set; }
        [DataMember]
        public string OriginalValue { get; set; }
        /// <summary>
        /// StartRange and EndRange default to 0 and are not linked to IsRangeEnabled by this class,
        /// so whatever reads them decides whether the flag gates them.
        /// </summary>
        [DataMember]
        public bool IsRangeEnabled { get; set; }

        [DataMember]
        public int StartRange { get; set; }

        [DataMember]
        public int EndRange { get; set; }
		/// <summary>
		/// Unlike the lazy AsString getters of the result data classes, these Str members are never
		/// derived from their DateTime counterparts here and stay null until assigned.
		/// </summary>
		[DataMember]
		public string StartDateStr { get; set; }
		[DataMember]
		public string EndDateStr { get; set; }
		[DataMember]
		public string ExecutedDateStr { get; set; }
		[DataMember]
		public string LastBackupStr { get; set; }
		[DataMember]
		public string WarrantyEndDateStr { get; set; }
		[DataMember]
		public string WarrantyStartDateStr { get; set; }
	}
}
