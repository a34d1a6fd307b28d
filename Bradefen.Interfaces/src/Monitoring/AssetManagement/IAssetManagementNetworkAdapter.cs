/*
 * Declares a network adapter entry: maker and description, MAC and IPv4/IPv6 addressing, DNS and
 * DHCP servers, speeds, status and two typed state fields.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementNetworkAdapter
    {
        #region Properties

        string Manufacturer { get; set; }

        string Description { get; set; }

        string MACAddress { get; set; }

        string Gateway { get; set; }

        string IPAddress { get; set; }

        string IpSubnetMask { get; set; }

        string Ipv6Address { get; set; }

        string Ipv6SubnetMask { get; set; }

        string DNSServer { get; set; }

        string DHCPServer { get; set; }

        string SecondaryDNSServer { get; set; }

        int DeviceI3D { get; set; }

        string DeviceID { get; set; }

        string MaxSpeed { get; set; }

        string Speed { get; set; }

        string Status { get; set; }

        int? StatusInfo { get; set; }

        int EmergencyPlanCount { get; set; }

        /// <summary>
        /// The type of AdapterTypeId is declared outside this interface.
        /// </summary>
        AssetManagementNetworkAdapterTyp AdapterTypeId { get; set; }

        /// <summary>
        /// The default of NetworkAdapterNetConnectionStatus is 0, which is Disconnected, so an
        /// adapter whose status is never set reads as disconnected. Its Other member is the
        /// negative value -65522.
        /// </summary>
        NetworkAdapterNetConnectionStatus NetConnectionStatus { get; set; }

        /// <summary>
        /// Both flags are plain bools and default to false when never assigned.
        /// </summary>
        bool IsPhysicalAdapter { get; set; }

        bool IsNetEnabled { get; set; }

        #endregion Properties
    }
}
