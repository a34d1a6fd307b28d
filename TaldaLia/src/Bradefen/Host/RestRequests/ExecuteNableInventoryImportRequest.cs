/*
 * Carries a username, password, version string and URL for an inventory import run.
 */
namespace Bradefen.Host.RestRequests
{
    public class ExecuteNableInventoryImportRequest
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public string Version { get; set; }

        public string NableURL { get; set; }
    }
}
