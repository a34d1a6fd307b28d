/*
 * Adds the employee given by EmployeeI3D as a member of the task TaskI3D.
 */
namespace Bradefen.Host.RestRequests
{
    public class CreateNewMemberRequest
    {
        public int TaskI3D { get; set; }
        public int EmployeeI3D { get; set; }
    }
}
