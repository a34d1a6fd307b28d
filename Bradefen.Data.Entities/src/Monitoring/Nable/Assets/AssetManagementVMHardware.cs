/*
 * Holds CPU count and memory for one virtual machine. CPUCount is the only non-virtual property.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementVMHardware : BaseEntity
    {
        public virtual int VirtualMachineI3D { get; set; }

        public int? CPUCount { get; set; }

        public virtual long? Memory { get; set; }
    }
}
