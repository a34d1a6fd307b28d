/*
 * Media access device string plus device I3D identifying one such entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementMediaAccessDeviceByIdentifierRequest
    {
        public string MediaAccessDevice { get; set; }

        public int DeviceI3D { get; set; }
    }
}
