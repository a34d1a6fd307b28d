/*
 * Adapter types 0 to 13, in the same order and numbering as the AdapterTypeId codes of WMI's
 * Win32_NetworkAdapter, so a cast maps one code to the other.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public enum AssetManagementNetworkAdapterTyp
    {
        Ethernet = 0,
        TokenRing = 1,
        FiberDistributedDataInterface = 2,
        WideAreaNetwork = 3,
        LocalTalk = 4,
        EthernetUsingDixHeaderFormat = 5,
        Arcnet = 6,
        Arcnet8782 = 7,
        Atm = 8,
        Wireless = 9,
        InfraredWireless = 10,
        Bpc = 11,
        CoWan = 12,
        FireWire = 13
    }
}
