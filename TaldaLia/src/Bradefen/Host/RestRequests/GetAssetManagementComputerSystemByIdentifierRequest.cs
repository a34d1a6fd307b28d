/*
 * Serial number plus device I3D identifying one computer system entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementComputerSystemByIdentifierRequest
    {
        public string SerialNumber { get; set; }

        public int DeviceI3D { get; set; }
    }
}
