/*
 * Stores the antivirus state reported for one device: identity (DisplayName, InstanceGuid,
 * ComputerID), engine and signature versions, signature and scan ages and times, and which
 * protection features are on. Almost every status member is nullable, so null marks a value that
 * was not reported and is kept apart from false or zero.
 */
using System;
using Bradefen.Interfaces.DocuBoard.AntiVirus;

namespace Bradefen.Data.Entities.DocuBoard.AntiVirus
{
    public class AssetManagementAntivirusProduct : BaseEntity
    {
        public virtual int DeviceI3D { get; set; }
        public virtual string DisplayName { get; set; }
        /// <summary>
        /// Guid is a value type, so an unset instance is Guid.Empty rather than null.
        /// </summary>
        public virtual Guid InstanceGuid { get; set; }
        /// <summary>
        /// Stored as a plain int; this class does not break it into parts.
        /// </summary>
        public virtual int ProductState { get; set; }
        public virtual ManagedEnum Managed { get; set; }
        public virtual string ComputerID { get; set; }
        public virtual ComputerStateEnum? ComputerState { get; set; }
        public virtual bool? AMServiceEnabled { get; set; }
        public virtual string AMEngineVersion { get; set; }
        public virtual string AMProductVersion { get; set; }
        public virtual string AMServiceVersion { get; set; }
        public virtual bool? AntispywareEnabled { get; set; }
        /// <summary>
        /// Each signature kind stores both an age and a last-updated time, and nothing here keeps
        /// the two consistent.
        /// </summary>
        public virtual int? AntispywareSignatureAge { get; set; }
        public virtual DateTime? AntispywareSignatureLastUpdated { get; set; }
        public virtual string AntispywareSignatureVersion { get; set; }
        public virtual bool? AntivirusEnabled { get; set; }
        public virtual int? AntivirusSignatureAge { get; set; }
        public virtual DateTime? AntivirusSignatureLastUpdated { get; set; }
        public virtual string AntivirusSignatureVersion { get; set; }
        public virtual int? FullScanAge { get; set; }
        public virtual DateTime? FullScanEndTime { get; set; }
        public virtual DateTime? FullScanStartTime { get; set; }
        /// <summary>
        /// Scan sources and RealTimeScanDirection stay nullable ints rather than enums, so the
        /// meaning of each number is left to the code that reads them.
        /// </summary>
        public virtual int? LastFullScanSource { get; set; }
        public virtual int? LastQuickScanSource { get; set; }
        public virtual int? QuickScanAge { get; set; }
        public virtual DateTime? QuickScanEndTime { get; set; }
        public virtual DateTime? QuickScanStartTime { get; set; }
        public virtual bool? RealTimeProtectionEnabled { get; set; }
        public virtual int? RealTimeScanDirection { get; set; }
        public virtual bool? NetworkProtectionEnabled { get; set; }
        public virtual string NetworkProtectionEngineVersion { get; set; }
        public virtual int? NetworkProtectionSignatureAge { get; set; }
        public virtual DateTime? NetworkProtectionSignatureLastUpdated { get; set; }
        public virtual string NetworkProtectionSignatureVersion { get; set; }
        public virtual bool? OnAccessProtectionEnabled { get; set; }
        public virtual bool? DownloadAndAttachmentProtectionEnabled { get; set; }
        public virtual bool? BehaviorMonitorEnabled { get; set; }
        public virtual bool? IsTamperProtected { get; set; }
        public virtual bool? IsVirtualMachine { get; set; }
    }
}
