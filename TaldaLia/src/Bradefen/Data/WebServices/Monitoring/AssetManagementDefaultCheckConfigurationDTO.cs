/*
 * Holds the default settings of one named check as a single flat record with fields for many check
 * types. These cover drive and physical-drive thresholds, certificates, services and applications,
 * SQL connections, event-log filters, PowerShell scripts, vendor warranty, backup status,
 * websites, SNMP and file checks. A given check fills only the fields it uses and leaves the rest
 * at their defaults. Several numeric-looking values, such as the port, event id and intervals, are
 * kept as strings.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementDefaultCheckConfigurationDTO : BaseDTO
    {
        #region Fields


        /// <summary>
        /// CheckName identifies which check these defaults belong to and so which of the fields
        /// below are meaningful.
        /// </summary>
        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public string Drive { get; set; }

        [DataMember]
        public string CertificateName { get; set; }

        /// <summary>
        /// Error and Warning are doubles with no order enforced here, so a warning threshold above
        /// the error threshold is not rejected.
        /// </summary>
        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        /// <summary>
        /// Plain int count with no range check; 0 passes through as is.
        /// </summary>
        [DataMember]
        public int BackExecutionTimes { get; set; }

        [DataMember]
        public string NameOfServices { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }

        [DataMember]
        public bool Status { get; set; }

        [DataMember]
        public string ComputerNameOrIP { get; set; }

        [DataMember]
        public bool IgnoreWindowsDefender { get; set; }

        [DataMember]
        public string JobName { get; set; }

        [DataMember]
        public string ServiceDescription { get; set; }

        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public string CommunityString { get; set; }

        /// <summary>
        /// Text rather than a number, so a non-numeric port is only caught by whatever parses it
        /// later.
        /// </summary>
        [DataMember]
        public string Port { get; set; }

        [DataMember]
        public string SqlServer { get; set; }

        [DataMember]
        public string SqlServerInstance { get; set; }

        [DataMember]
        public string Database { get; set; }

        /// <summary>
        /// This and the SQL user name and password are the only virtual members; when integrated
        /// security is true, the user name and password fields are left for the reader to ignore or
        /// use.
        /// </summary>
        [DataMember]
        public virtual bool IntegratedSecurity { get; set; }

        [DataMember]
        public virtual string SqlUserName { get; set; }

        [DataMember]
        public virtual string SqlPassword { get; set; }

        [DataMember]
        public string EventLogType { get; set; }

        [DataMember]
        public string EventLogProviderName { get; set; }

        [DataMember]
        public string EventLogEventId { get; set; }

        [DataMember]
        public string EventLogEventType { get; set; }

        /// <summary>
        /// A raw int condition with no enum type here, so its meaning depends on the code that
        /// reads it.
        /// </summary>
        [DataMember]
        public int EventLogAlertWhen { get; set; }

        [DataMember]
        public string EventLogEventSource { get; set; }

        /// <summary>
        /// Flag that pairs with EventLogMessageContains; the text is carried even when the flag is
        /// false.
        /// </summary>
        [DataMember]
        public bool EventLogIsEventMessageContains { get; set; }

        [DataMember]
        public string EventLogMessageContains { get; set; }

        /// <summary>
        /// Day interval held as text, like the PowerShell interval below, so it is not validated as
        /// a number in this type.
        /// </summary>
        [DataMember]
        public string EventLogIntervalInDays { get; set; }

        [DataMember]
        public string PowerShellScripts { get; set; }

        [DataMember]
        public string PowerShellCheckName { get; set; }

        [DataMember]
        public string PowerShellScriptsExecuationInterval { get; set; }

        [DataMember]
        public string VendorName { get; set; }

        [DataMember]
        public System.Nullable<System.DateTime> WarrantyStartDate { get; set; }

        [DataMember]
        public System.Nullable<System.DateTime> WarrantyEndDate { get; set; }

        /// <summary>
        /// Nullable like the warranty dates, so unknown warranty data travels as null rather than
        /// 0.
        /// </summary>
        [DataMember]
        public System.Nullable<int> WarrantyDaysRemaining { get; set; }

        [DataMember]
        public string BackupStatus { get; set; }

        [DataMember]
        public string WebsiteUrl { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public string PhysicalDriveName { get; set; }

        /// <summary>
        /// Key and name of the physical drive both travel; nothing here ties one to the other.
        /// </summary>
        [DataMember]
        public int PhysicalDriveI3D { get; set; }

        [DataMember]
        public bool IsPrimaryDrive { get; set; }

        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// Day count as int with no range enforced; 0 passes through unchanged.
        /// </summary>
        [DataMember]
        public int BackDays { get; set; }

        #endregion
    }
}
