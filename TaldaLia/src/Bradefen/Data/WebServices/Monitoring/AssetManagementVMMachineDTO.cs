/*
 * Describes one virtual machine for the data-contract serializer. It links to its host by the
 * integer VirtualMachineHostI3D and by the string HostIdentifier, and it carries three child lists
 * for snapshots, hardware and virtual LUNs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementVMMachineDTO: BaseDTO
    {
        /// <summary>
        /// This member is non-nullable, so a machine deserialized without it gets 0 rather than
        /// null. That 0 cannot be told apart from an explicit zero.
        /// </summary>
        [DataMember]
        public virtual int VirtualMachineHostI3D { get; set; }
        [DataMember]
        public string VMName { get; set; }
        [DataMember]
        public virtual int? OverallStatus { get; set; }
        [DataMember]
        public string HostIdentifier { get; set; }
        [DataMember]
        public string Identifier { get; set; }
        [DataMember]
        public string GuestFullName { get; set; }
        [DataMember]
        public string MOBPath { get; set; }
        [DataMember]
        public virtual int? ConnectionState { get; set; }
        [DataMember]
        public virtual int? PowerState { get; set; }
        [DataMember]
        public virtual int? ToolsStatus { get; set; }
        [DataMember]
        public string ResourcePoolIdentifier { get; set; }
        [DataMember]
        public string ConfigAlternateGuestName { get; set; }
        [DataMember]
        public string ConfigGuestFullName { get; set; }
        /// <summary>
        /// ConfigChangeVersion is typed as DateTime?, so it only accepts a version that can be
        /// expressed as a date and time.
        /// </summary>
        [DataMember]
        public DateTime? ConfigChangeVersion { get; set; }
        [DataMember]
        public string ConfigGuestID { get; set; }
        [DataMember]
        public string ConfigVersion { get; set; }
        [DataMember]
        public bool? Template { get; set; }
        [DataMember]
        public long? UsedStorage { get; set; }
        [DataMember]
        public long? TotalStorage { get; set; }
        [DataMember]
        public DateTime? LastUpdate { get; set; }
        /// <summary>
        /// Each of the three child lists can be null on its own. AssetManagementVMSnapshotDTO
        /// points back to its machine through VirtualMachineI3D.
        /// </summary>
        [DataMember]
        public IList<AssetManagementVMSnapshotDTO> AssetManagementVMSnapshotList { get; set; }
        [DataMember]
        public IList<AssetManagementVMHardwareDTO> AssetManagementVMHardwareList { get; set; }
        [DataMember]
        public IList<AssetManagementVirtualLunsDTO> AssetManagementVirtualLunsDtos { get; set; }
    }
}
