/*
 * Request body pairing an EmployeeI3D with the new EmployeeAvailability value to apply to that
 * employee.
 */
using System.ServiceModel.Web;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    public class UpdateEmployeeAvailabilityRequest {

        public int EmployeeI3D { get; set; }
        public EmployeeAvailability NewAvailability { get; set; }
    }
}
