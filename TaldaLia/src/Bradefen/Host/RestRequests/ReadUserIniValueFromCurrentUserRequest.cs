/*
 * Holds region, section and default value strings, and names no employee.
 */
namespace Bradefen.Host.RestRequests
{
    public class ReadUserIniValueFromCurrentUserRequest
    {
        public string Region { get; set; }

        public string Section { get; set; }

        public string DefaultValue { get; set; }
    }
}
