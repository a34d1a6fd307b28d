/*
 * Video controller string plus device I3D identifying one controller entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementVideoControllerByIdentifierRequest
    {
        public string VideoController { get; set; }

        public int DeviceI3D { get; set; }
    }
}
