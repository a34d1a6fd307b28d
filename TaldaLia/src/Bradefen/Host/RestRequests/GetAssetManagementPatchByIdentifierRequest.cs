/*
 * Path string plus device I3D identifying one patch entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementPatchByIdentifierRequest
    {
        public string Path { get; set; }

        public int DeviceI3D { get; set; }
    }
}
