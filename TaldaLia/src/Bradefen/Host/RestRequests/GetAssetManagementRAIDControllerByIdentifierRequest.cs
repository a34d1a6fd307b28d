/*
 * RAID controller string plus device I3D identifying one controller entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementRAIDControllerByIdentifierRequest
    {
        public string RaidController { get; set; }

        public int DeviceI3D { get; set; }
    }
}
