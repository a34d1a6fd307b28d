/*
 * Carries a device id, a personal number string and a flag for loading closed tickets.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetNotifyMessagesForDeviceRequest
    {
        public string DeviceID { get; set; }

        public string PersonalNumber { get; set; }

        public bool LoadClosedTickets { get; set; }
    }
}
