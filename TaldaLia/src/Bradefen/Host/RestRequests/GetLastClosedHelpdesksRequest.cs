/*
 * Holds an employee integer and a count as two settable integers.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetLastClosedHelpdesksRequest
    {
        public int EmployeeI3D { get; set; }

        public int Count { get; set; }
    }
}
