/*
 * Holds one storage LUN seen by a virtual machine, with display name, type, model, serial number,
 * state, vendor and an active flag.
 */
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.ChangeTracking;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementVirtualLuns : BaseEntity
    {
        /// <summary>
        /// Despite its I3D-style name, VirtualTypeI3D holds a VirtualMachineTypes enum value.
        /// </summary>
        [DataMember]
        public VirtualMachineTypes VirtualTypeI3D { get; set; }

        [DataMember]
        public int VirtualMachineI3D { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string LunType { get; set; }

        [DataMember]
        public string Model { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string OperationalState { get; set; }

        [DataMember]
        public string VendorName { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// RowNumber is a plain int, so it stays 0 until something sets it.
        /// </summary>
        [DataMember]
        public int RowNumber { get; set; }
    }
}
