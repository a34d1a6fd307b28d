/*
 * Records one snapshot of a virtual machine: its name, creation time, path, description, state and
 * a separate string identifier.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementVMSnapshot : BaseEntity
    {
        [
        DataMember]
        public virtual int VirtualMachineI3D { get; set; }

        [
        DataMember]
        public string SnapShotName { get; set; }

        [
        DataMember]
        public virtual DateTime? SnapShotCreation { get; set; }

        [
        DataMember]
        public string MOBPath { get; set; }

        /// <summary>
        /// ParentSnapShot is an int? and may be null. Code walking a chain of parents must stop at
        /// null.
        /// </summary>
        [
        DataMember]
        public int? ParentSnapShot { get; set; }

        [
        DataMember]
        public string SnapShotDescription { get; set; }

        [
        DataMember]
        public virtual int? SnapShotState { get; set; }

        [
        DataMember]
        public string SnapshotStringID { get; set; }
    }
}
