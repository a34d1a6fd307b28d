/*
 * IGMP levels 0 to 2, from no multicast to IP plus IGMP multicast.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public enum AssetManagementNetworkAdapterConfigurationIGMPLevel
    {
        NoMulticast = 0,
        IpMulticast = 1,
        IpAndIgmpMulticast = 2
    }
}
