using Bradefen.Data.WebServices.Administration.Employees;
using System.Threading.Tasks;

namespace Bradefen.Host.RealTimeServices
{
    /// <summary>
    /// Methods the server calls on connected SignalR clients; the method names are the wire
    /// contract, so renaming them breaks clients.
    /// </summary>
    public interface IAvailabilityStatusClient
    {
        /// <summary>
        /// Inform the client about the availability change.
        /// </summary>
        /// <param name="employeeI3D">The employee I3D whose availability has been changed.</param>
        /// <param name="newAvailability">The new availability status.</param>
        Task AvailabilityStatusChange(int employeeI3D, EmployeeAvailability newAvailability);
    }
}
