/*
 * Plain request that pairs a helpdesk key with a device head key.
 */
namespace Bradefen.Host.RestRequests
{
    public class SaveDeviceLinkRequest
    {
        public int HelpdeskI3D { get; set; }
        public int DeviceHeadI3D { get; set; }
    }
}
