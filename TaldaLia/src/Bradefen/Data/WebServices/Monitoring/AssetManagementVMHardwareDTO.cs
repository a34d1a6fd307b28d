/*
 * Describes a virtual machine's hardware, with CPU count, memory and its devices nested as a list,
 * as a serializable data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementVMHardwareDTO : BaseDTO
    {
        [DataMember]
        public virtual int VirtualMachineI3D { get; set; }

        [DataMember]
        public int? CPUCount { get; set; }

        [DataMember]
        public virtual long? Memory { get; set; }

        /// <summary>
        /// LastUpdate is not nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime LastUpdate { get; set; }

        [DataMember]
        public IList<AssetManagementVMHardwareDeviceDTO> AssetManagementVMHardwareDeviceList { get ; set ; }
    }
}
