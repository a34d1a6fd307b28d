/*
 * NetBIOS over TCP/IP options: via DHCP 0, enabled 1, disabled 2.
 */
namespace Bradefen.Interfaces.Monitoring
{
    public enum AssetManagementNetworkAdapterConfigurationTcpipNetbiosOption
    {
        EnableNetbiosViaDhcp = 0,
        EnableNetbios = 1,
        DisableNetbios = 2
    }
}
