/*
 * Processor string, a Ticket string and device I3D for one processor lookup.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementProcessorByIdentifierRequest
    {
        public string Processor { get; set; }
        public string Ticket { get; set; }
        public int DeviceI3D { get; set; }
    }
}
