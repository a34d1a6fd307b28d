/*
 * Describes one LUN tied to a virtual machine record, with its display name, model, serial number
 * and state, as a serializable data contract.
 */
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementVirtualLunsDTO : BaseDTO
    {

        /// <summary>
        /// An enum member, so an unset value holds the enum's zero value, and VirtualMachineI3D
        /// likewise defaults to 0.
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
    }
}
