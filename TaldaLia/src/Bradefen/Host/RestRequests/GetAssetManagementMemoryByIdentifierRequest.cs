/*
 * Memory string plus device I3D identifying one memory entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementMemoryByIdentifierRequest
    {
        public string Memory { get; set; }

        public int DeviceI3D { get; set; }
    }
}
