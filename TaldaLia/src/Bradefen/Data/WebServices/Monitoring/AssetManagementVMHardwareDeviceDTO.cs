/*
 * Describes one hardware device of a virtual machine, linked to its parent hardware record by
 * VirtualMachineHardwareI3D, as a serializable data contract.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementVMHardwareDeviceDTO : BaseDTO
    {
        [DataMember]
        public virtual int VirtualMachineHardwareI3D { get; set; }

        [DataMember]
        public string Label { get; set; }

        /// <summary>
        /// The bool? flags take three values, so null marks an unknown setting distinct from false.
        /// </summary>
        [DataMember]
        public virtual bool? AllowGuestControl { get; set; }

        [DataMember]
        public virtual bool? Connected { get; set; }

        [DataMember]
        public virtual bool? StartConnected { get; set; }

        [DataMember]
        public string DataStoreID { get; set; }

        [DataMember]
        public virtual bool? UseAutoDetect { get; set; }
    }
}
