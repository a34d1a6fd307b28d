/*
 * Stores one virtual machine under a host, linked by the required int VirtualMachineHostI3D and
 * also carrying a HostIdentifier string. OverallStatus, ConnectionState, PowerState and
 * ToolsStatus are int? here, while AssetManagementVMHost keeps its status values as strings. Code
 * comparing machines with hosts must therefore convert between the two forms.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementVMMachine : BaseEntity
    {
        public virtual int VirtualMachineHostI3D { get; set; }

        public string VMName { get; set; }

        public virtual int? OverallStatus { get; set; }

        public string HostIdentifier { get; set; }

        public string Identifier { get; set; }

        public string GuestFullName { get; set; }

        public string MOBPath { get; set; }

        public virtual int? ConnectionState { get; set; }

        public virtual int? PowerState { get; set; }

        public virtual int? ToolsStatus { get; set; }

        public string ResourcePoolIdentifier { get; set; }

        public string ConfigAlternateGuestName { get; set; }

        public string ConfigGuestFullName { get; set; }

        public DateTime? ConfigChangeVersion { get; set; }

        public string ConfigGuestID { get; set; }

        public string ConfigVersion { get; set; }

        public bool? Template { get; set; }

        public long? UsedStorage { get; set; }

        public long? TotalStorage { get; set; }

        public DateTime? LastUpdate { get; set; }

        /// <summary>
        /// Returns VMName unchanged, so an unnamed machine yields null.
        /// </summary>
        public override string ToString()
        {
            return VMName;
        }
    }
}
