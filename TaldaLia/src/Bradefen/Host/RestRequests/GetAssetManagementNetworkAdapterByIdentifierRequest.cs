/*
 * Network adapter string plus device I3D identifying one adapter entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementNetworkAdapterByIdentifierRequest
    {
        public string NetworkAdapter { get; set; }

        public int DeviceI3D { get; set; }
    }
}
