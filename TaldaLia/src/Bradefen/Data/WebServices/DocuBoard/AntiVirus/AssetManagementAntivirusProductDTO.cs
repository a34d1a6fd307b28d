/*
 * Reports the antivirus state of one device. It holds a DeviceI3D and an InstanceGuid, then
 * product state, a Managed enum, a computer ID and state, and engine, product and service
 * versions. Status, signature age, last update and version follow for antispyware, antivirus and
 * network protection. Timestamps, ages and sources describe full and quick scans. Flags cover
 * real-time, on-access, download, behavior and tamper protection, and whether the device is a
 * virtual machine.
 */
namespace Bradefen.Data.WebServices.DocuBoard.AntiVirus
{
    using TaldaLia.Bradefen.WebServices.Entities;
    using System;
    using System.Runtime.Serialization;
    using Bradefen.Interfaces.DocuBoard.AntiVirus;

    [DataContract]
    public class AssetManagementAntivirusProductDTO : BaseDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public Guid InstanceGuid { get; set; }
        /// <summary>
        /// ProductState is a plain int, unlike most members below, which are nullable so that
        /// absent values stay null.
        /// </summary>
        [DataMember]
        public int ProductState { get; set; }
        [DataMember]
        public ManagedEnum Managed { get; set; }
        [DataMember]
        public string ComputerID { get; set; }
        /// <summary>
        /// ComputerState is a nullable enum, while Managed is not nullable and defaults to the
        /// enum's zero value when unset.
        /// </summary>
        [DataMember]
        public ComputerStateEnum? ComputerState { get; set; }
        [DataMember]
        public bool? AMServiceEnabled { get; set; }
        [DataMember]
        public string AMEngineVersion { get; set; }
        [DataMember]
        public string AMProductVersion { get; set; }
        [DataMember]
        public string AMServiceVersion { get; set; }
        [DataMember]
        public bool? AntispywareEnabled { get; set; }
        /// <summary>
        /// Signature ages are nullable ints kept next to nullable last-updated timestamps, and the
        /// class does not compute one from the other.
        /// </summary>
        [DataMember]
        public int? AntispywareSignatureAge { get; set; }
        [DataMember]
        public DateTime? AntispywareSignatureLastUpdated { get; set; }
        [DataMember]
        public string AntispywareSignatureVersion { get; set; }
        [DataMember]
        public bool? AntivirusEnabled { get; set; }
        [DataMember]
        public int? AntivirusSignatureAge { get; set; }
        [DataMember]
        public DateTime? AntivirusSignatureLastUpdated { get; set; }
        [DataMember]
        public string AntivirusSignatureVersion { get; set; }
        [DataMember]
        public int? FullScanAge { get; set; }
        [DataMember]
        public DateTime? FullScanEndTime { get; set; }
        [DataMember]
        public DateTime? FullScanStartTime { get; set; }
        /// <summary>
        /// The scan sources, and RealTimeScanDirection below, are nullable ints rather than enums.
        /// </summary>
        [DataMember]
        public int? LastFullScanSource { get; set; }
        [DataMember]
        public int? LastQuickScanSource { get; set; }
        [DataMember]
        public int? QuickScanAge { get; set; }
        [DataMember]
        public DateTime? QuickScanEndTime { get; set; }
        [DataMember]
        public DateTime? QuickScanStartTime { get; set; }
        [DataMember]
        public bool? RealTimeProtectionEnabled { get; set; }
        [DataMember]
        public int? RealTimeScanDirection { get; set; }
        [DataMember]
        public bool? NetworkProtectionEnabled { get; set; }
        [DataMember]
        public string NetworkProtectionEngineVersion { get; set; }
        [DataMember]
        public int? NetworkProtectionSignatureAge { get; set; }
        [DataMember]
        public DateTime? NetworkProtectionSignatureLastUpdated { get; set; }
        [DataMember]
        public string NetworkProtectionSignatureVersion { get; set; }
        [DataMember]
        public bool? OnAccessProtectionEnabled { get; set; }
        [DataMember]
        public bool? DownloadAndAttachmentProtectionEnabled { get; set; }
        [DataMember]
        public bool? BehaviorMonitorEnabled { get; set; }
        [DataMember]
        public bool? IsTamperProtected { get; set; }
        /// <summary>
        /// IsVirtualMachine, like the protection flags above, is a nullable bool that can be true,
        /// false or null.
        /// </summary>
        [DataMember]
        public bool? IsVirtualMachine { get; set; }
    }
}
