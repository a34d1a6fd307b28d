/*
 * USB device string plus device I3D identifying one USB device entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementUSBDeviceByIdentifierRequest
    {
        public string UsbDevice { get; set; }

        public int DeviceI3D { get; set; }
    }
}
