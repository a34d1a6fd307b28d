/*
 * SignalR hub restricted by [Authorize] to authenticated connections. Its static
 * SendAvailabilityStatusChange hands a lambda to UseContext that broadcasts an employee's new
 * availability to every connected client.
 */
using Bradefen.Data.WebServices.Administration.Employees;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;

namespace Bradefen.Host.RealTimeServices;

[Authorize]
public class AvailabilityStatusHub :
    BradefenHub<AvailabilityStatusHub, IAvailabilityStatusClient>
{
    public static void SendAvailabilityStatusChange(int employeeI3D, EmployeeAvailability newAvailability) => UseContext(context => {
        context.Clients.All.AvailabilityStatusChange(employeeI3D, newAvailability);
    });
}
