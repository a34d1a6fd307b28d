/*
 * Port string plus device I3D identifying one port entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementPortByIdentifierRequest
    {
        public string Port { get; set; }

        public int DeviceI3D { get; set; }
    }
}
