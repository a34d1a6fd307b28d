/*
 * Service string plus device I3D identifying one service entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementServiceByIdentifierRequest
    {
        public string Service { get; set; }

        public int DeviceI3D { get; set; }
    }
}
