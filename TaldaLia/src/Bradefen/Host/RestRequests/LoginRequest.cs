/*
 * Carries a username and password, a web login type, and application name, app version and device
 * strings.
 */
using Bradefen.Interfaces.Administration.Connections;

namespace Bradefen.Host.RestRequests
{
    public class LoginRequest
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public WebLoginType LoginKind { get; set; }

        public string Application { get; set; }

        public string AppVersion { get; set; }

        public string Device { get; set; }
    }
}
