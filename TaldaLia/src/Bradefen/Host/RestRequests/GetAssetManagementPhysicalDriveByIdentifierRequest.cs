/*
 * PhyscialDrive string plus device I3D identifying one physical drive entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementPhysicalDriveByIdentifierRequest
    {
        public string PhyscialDrive { get; set; }

        public int DeviceI3D { get; set; }
    }
}
