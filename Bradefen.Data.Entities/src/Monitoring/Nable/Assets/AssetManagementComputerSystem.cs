/*
 * Describes the hardware and system identity of one device: maker, model, serial number, memory,
 * slot counts, naming and domain data, and several state codes. Every property is virtual, so a
 * derived type can override any of them. The device key links this description back to its device.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementComputerSystem
        : BaseEntity
    {
        [DataMember]
        public virtual string Manufacturer { get; set; }

        [DataMember]
        public virtual string Model { get; set; }

        [DataMember]
        public virtual string SerialNumber { get; set; }

        /// <summary>
        /// Kept as text, so it is not a number that can be compared or summed.
        /// </summary>
        [DataMember]
        public virtual string TotalPhysicalMemory { get; set; }

        /// <summary>
        /// Populated and total slot counts are separate ints, so the free slots are
        /// TotalMemory_Slots minus PopulatedMemory_Slots; for example 4 minus 3 gives 1.
        /// </summary>
        [DataMember]
        public virtual int PopulatedMemory_Slots { get; set; }

        [DataMember]
        public virtual int TotalMemory_Slots { get; set; }

        [DataMember]
        public virtual string UUID { get; set; }

        [DataMember]
        public virtual string NetBIOSName { get; set; }

        [DataMember]
        public virtual string SystemType { get; set; }

        [DataMember]
        public virtual bool QSTEnabled { get; set; }

        [DataMember]
        public virtual int DeviceI3D { get; set; }

        /// <summary>
        /// These state codes are nullable ints, so null means not reported rather than code 0.
        /// </summary>
        [DataMember]
        public virtual int? AdminPasswordStatus { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string DNSHostName { get; set; }

        [DataMember]
        public virtual string Domain { get; set; }

        [DataMember]
        public virtual int? PowerState { get; set; }

        [DataMember]
        public virtual int? PowerSupplyState { get; set; }

        [DataMember]
        public virtual string SystemSKUNumber { get; set; }

        [DataMember]
        public virtual int? ThermalState { get; set; }

        [DataMember]
        public virtual string UserName { get; set; }

        /// <summary>
        /// A count held on this entity, starting at 0 on a new instance.
        /// </summary>
        [DataMember]
        public virtual int EmergencyPlanCount { get; set; }
    }
}
