/*
 * Links the employee department EmployeeDepartmentI3D to the task TaskI3D.
 */
namespace Bradefen.Host.RestRequests
{
    public class CreateNewDepartmentRequest
    {
        public int TaskI3D { get; set; }
        public int EmployeeDepartmentI3D { get; set; }
    }
}
