/*
 * Describes one device row of a monitoring dashboard as a data contract, serialized by
 * DataContractSerializer, which writes only members marked [DataMember]. Identity fields for the
 * device, customer and site come first. After them, each check kind has a nullable MonCheckResult
 * followed by a nullable DateTime with the same name plus Executed. Because both parts are
 * nullable, a row can carry any check kind with no result or time. The class does not derive from
 * BaseDTO, unlike several other contracts in this namespace, so it has only the members declared
 * here.
 */
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.RMMMonitoring;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class MonitoringDeviceDashboardDTO
    {
        /// <summary>
        /// DeviceI3D, CustomerI3D and CustomerSiteI3D are non-nullable ints, so an unset value is
        /// sent as 0 rather than left out.
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string TeamviewerClientId { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string CustomerSiteName { get; set; }

        [DataMember]
        public int CustomerSiteI3D { get; set; }

        [DataMember]
        public string DeviceClass { get; set; }

        /// <summary>
        /// Nullable, so the row can be sent with no contact time at all.
        /// </summary>
        [DataMember]
        public DateTime? LastContact { get; set; }

        /// <summary>
        /// Nullable, unlike CheckI3D in the network device overview contract, so a row need not
        /// reference a check.
        /// </summary>
        [DataMember]
        public int? CheckI3D { get; set; }

        /// <summary>
        /// Not nullable: when unset, it serializes as the enum's default value, not as missing.
        /// </summary>
        [DataMember]
        public ServiceWorkStatusType ServiceWorkStatus { get; set; }

        /// <summary>
        /// Every pair below follows this pattern: the result, then its Executed time. Adding a
        /// check kind means adding both properties with [DataMember], because the serializer
        /// ignores a property without the attribute.
        /// </summary>
        [DataMember]
        public MonCheckResult? Application { get; set; }

        [DataMember]
        public DateTime? ApplicationExecuted { get; set; }

        [DataMember]
        public MonCheckResult? Eventlog { get; set; }

        [DataMember]
        public DateTime? EventlogExecuted { get; set; }

        [DataMember]
        public MonCheckResult? FileSize { get; set; }

        [DataMember]
        public DateTime? FileSizeExecuted { get; set; }

        [DataMember]
        public MonCheckResult? HardDrive { get; set; }

        [DataMember]
        public DateTime? HardDriveExecuted { get; set; }

        [DataMember]
        public MonCheckResult? Http { get; set; }

        [DataMember]
        public DateTime? HttpExecuted { get; set; }

        [DataMember]
        public MonCheckResult? LoginFailed { get; set; }

        [DataMember]
        public DateTime? LoginFailedExecuted { get; set; }

        [DataMember]
        public MonCheckResult? Patches { get; set; }

        [DataMember]
        public DateTime? PatchesExecuted { get; set; }

        [DataMember]
        public MonCheckResult? Performance { get; set; }

        [DataMember]
        public DateTime? PerformanceExecuted { get; set; }

        [DataMember]
        public MonCheckResult? Ping { get; set; }

        [DataMember]
        public DateTime? PingExecuted { get; set; }

        [DataMember]
        public MonCheckResult? WindowsService { get; set; }

        [DataMember]
        public DateTime? WindowsServiceExecuted { get; set; }

        [DataMember]
        public MonCheckResult? Antivirus { get; set; }

        [DataMember]
        public DateTime? AntivirusExecuted { get; set; }

        [DataMember]
        public MonCheckResult? Backup { get; set; }

        [DataMember]
        public DateTime? BackupExecuted { get; set; }

        [DataMember]
        public MonCheckResult? HyperV { get; set; }

        [DataMember]
        public DateTime? HyperVExecuted { get; set; }

        [DataMember]
        public MonCheckResult? MSBackup { get; set; }

        [DataMember]
        public DateTime? MSBackupExecuted { get; set; }

        [DataMember]
        public MonCheckResult? PowerShell { get; set; }

        [DataMember]
        public DateTime? PowerShellExecuted { get; set; }

        [DataMember]
        public MonCheckResult? Smart { get; set; }

        [DataMember]
        public DateTime? SmartExecuted { get; set; }

        [DataMember]
        public MonCheckResult? Snmp { get; set; }

        [DataMember]
        public DateTime? SnmpExecuted { get; set; }

        [DataMember]
        public MonCheckResult? Sql { get; set; }

        [DataMember]
        public DateTime? SqlExecuted { get; set; }

        [DataMember]
        public MonCheckResult? Ssl { get; set; }

        [DataMember]
        public DateTime? SslExecuted { get; set; }

        [DataMember]
        public MonCheckResult? VendorWarranty { get; set; }

        [DataMember]
        public DateTime? VendorWarrantyExecuted { get; set; }

        [DataMember]
        public MonCheckResult? VMWare { get; set; }

        [DataMember]
        public DateTime? VMWareExecuted { get; set; }

        [DataMember]
        public MonCheckResult? SecurePoint { get; set; }

        [DataMember]
        public DateTime? SecurePointExecuted { get; set; }

        [DataMember]
        public MonCheckResult? RaidController { get; set; }

        [DataMember]
        public DateTime? RaidControllerExecuted { get; set; }

        /// <summary>
        /// LastContactResult ends the list without an Executed partner; LastContact at the top is
        /// the only contact time in the row.
        /// </summary>
        [DataMember]
        public MonCheckResult? LastContactResult { get; set; }
    }
}
