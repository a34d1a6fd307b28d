/*
 * Declares a port entry: a service name with its int port, plus DHCP state, lease expiry and DNS
 * domain and host settings.
 */
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementPort
    {
        string ServiceName { get; set; }
        /// <summary>
        /// The property is named port in lower case, so code must use that exact spelling.
        /// </summary>
        int port { get; set; }
        int DeviceI3D { get; set; }
        /// <summary>
        /// DHCPEnabled and DHCPLeaseExpires are nullable, so null means not reported.
        /// </summary>
        bool? DHCPEnabled { get; set; }
        DateTime? DHCPLeaseExpires { get; set; }
        string DNSDomain { get; set; }
        string DNSDomainSuffixSearchOrderPrimary { get; set; }
        string DNSDomainSuffixSearchOrderSecondary { get; set; }
        string DNSHostName { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}
