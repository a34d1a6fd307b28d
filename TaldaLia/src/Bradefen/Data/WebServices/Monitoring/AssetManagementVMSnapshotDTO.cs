/*
 * Describes one snapshot of a virtual machine and ties it to its owner through the non-nullable
 * VirtualMachineI3D, which is 0 when unset.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementVMSnapshotDTO: BaseDTO
    {
        [DataMember]
        public virtual int VirtualMachineI3D { get; set; }
        [DataMember]
        public string SnapShotName { get; set; }
        [DataMember]
        public virtual DateTime? SnapShotCreation { get; set; }
        [DataMember]
        public string MOBPath { get; set; }
        /// <summary>
        /// ParentSnapShot is an int?, so a null leaves a snapshot with no parent and a machine's
        /// snapshots can form a tree by parent reference. SnapshotStringID is a separate string
        /// key.
        /// </summary>
        [DataMember]
        public int? ParentSnapShot { get; set; }
        [DataMember]
        public string SnapShotDescription { get; set; }
        [DataMember]
        public virtual int? SnapShotState { get; set; }
        [DataMember]
        public string SnapshotStringID { get; set; }
    }
}
