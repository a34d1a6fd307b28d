/*
 * Mapped drive string plus device I3D identifying one mapped drive entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementMappedDriveByIdentifierRequest
    {
        public string MappedDrive { get; set; }

        public int DeviceI3D { get; set; }
    }
}
