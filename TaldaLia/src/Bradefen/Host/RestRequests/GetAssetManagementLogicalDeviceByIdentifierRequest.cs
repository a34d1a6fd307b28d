/*
 * Logical device name plus device I3D identifying one logical device entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementLogicalDeviceByIdentifierRequest
    {
        public string LogicalDevice { get; set; }

        public int DeviceI3D { get; set; }
    }
}
