/*
 * Carries username, password, device id and application name as four plain settable strings.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetNewAuthentificationTicketRequest
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public string DeviceId { get; set; }

        public string Application { get; set; }
    }
}
