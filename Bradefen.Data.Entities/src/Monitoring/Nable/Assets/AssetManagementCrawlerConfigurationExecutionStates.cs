/*
 * Holds only the execution start flags of one device's check configuration, keyed by customer and
 * device. Its 22 flags match the Is...CheckExecutionStart members of
 * AssetManagementCrawlerConfiguration one for one and in the same order, so the start states can
 * be moved without the enabled switches and intervals.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// With DataContract on the class, DataContractSerializer writes only the members marked
    /// DataMember, so a flag added without the attribute is left out of the serialized form.
    /// </summary>
    [DataContract]
    public class AssetManagementCrawlerConfigurationExecutionStates
        : BaseEntity
    {
        /// <summary>
        /// The customer and device keys identify which configuration these flags belong to; both
        /// default to 0 on a new instance.
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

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

        [DataMember]
        public bool IsSslCertificateCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsPerformanceCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsLoginFailedCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsSmartCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsFileSizeCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsVmWareCheckExecutionStart { get; set; }

        [DataMember]
        public bool IsHyperVCheckExecutionStart { get; set; }

        /// <summary>
        /// The last flag matches the last check in AssetManagementCrawlerConfiguration; a check
        /// added there needs its flag added here too.
        /// </summary>
        [DataMember]
        public bool IsApplicationCheckExecutionStart { get; set; }

    }
}
