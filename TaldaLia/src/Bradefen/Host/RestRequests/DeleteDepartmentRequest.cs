/*
 * Holds a task I3D and a department I3D for a delete call.
 */
namespace Bradefen.Host.RestRequests
{
    public class DeleteDepartmentRequest
    {
        public int TaskI3D { get; set; }
        public int DepartmentI3D { get; set; }
    }
}
