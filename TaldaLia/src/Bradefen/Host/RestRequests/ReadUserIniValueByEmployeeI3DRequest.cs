/*
 * Names an employee plus region and section strings, with a default value string for the lookup.
 */
namespace Bradefen.Host.RestRequests
{
    public class ReadUserIniValueByEmployeeI3DRequest
    {
        public int EmployeeI3D { get; set; }

        public string Region { get; set; }

        public string Section { get; set; }

        public string DefaultValue { get; set; }
    }
}
