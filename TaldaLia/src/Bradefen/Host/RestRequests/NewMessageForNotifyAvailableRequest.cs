/*
 * Carries a device id string and a personal number string.
 */
namespace Bradefen.Host.RestRequests
{
    public class NewMessageForNotifyAvailableRequest
    {

        public string DeviceID { get; set; }

        public string PersonalNumber { get; set; }
    }
}
