/*
 * Describes one device under a virtual machine hardware record, linked by the int in
 * VirtualMachineHardwareI3D, with a label, a data store ID and connection flags.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementVMHardwareDevice : BaseEntity
    {
        [
        DataMember]
        public virtual int VirtualMachineHardwareI3D { get; set; }

        [
        DataMember]
        public string Label { get; set; }

        /// <summary>
        /// The flags are bool?, so readers must handle null as a third state besides true and
        /// false.
        /// </summary>
        [
        DataMember]
        public virtual bool? AllowGuestControl { get; set; }

        [
        DataMember]
        public virtual bool? Connected { get; set; }

        [
        DataMember]
        public virtual bool? StartConnected { get; set; }

        [
        DataMember]
        public string DataStoreID { get; set; }

        [
        DataMember]
        public virtual bool? UseAutoDetect { get; set; }
    }
}
