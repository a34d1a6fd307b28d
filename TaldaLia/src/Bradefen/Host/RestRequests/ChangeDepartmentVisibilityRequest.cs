/*
 * Request body to show or hide one department, picked by DepartmentI3D.
 */
namespace Bradefen.Host.RestRequests
{
    public class ChangeDepartmentVisibilityRequest
    {
        public int DepartmentI3D { get; set; }
        public bool IsVisible { get; set; }
    }
}
