/*
 * Both members are nullable, so employee I3D and object kind may each be omitted.
 */
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    public class GetEmployeeFavoritesRequest
    {
        public int? EmployeeI3D { get; set; }
        public BradefenObjectKindNumeric? ObjectKind { get; set; }
    }
}
