/*
 * Application name plus device I3D identifying one asset management application.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementApplicationByIdentifierRequest
    {
        public string ApplicationName { get; set; }

        public int DeviceI3D { get; set; }
    }
}
