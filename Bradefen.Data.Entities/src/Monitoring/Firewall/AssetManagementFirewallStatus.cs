/*
 * Firewall profile name and boolean status per device key.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Firewall
{
    public class AssetManagementFirewallStatus : BaseEntity
    {
        public String ProfileName { get; set; }
        public Boolean Status { get; set; }
        public Int32 DeviceI3D { get; set; }
    }
}
