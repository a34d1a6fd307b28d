/*
 * Moves one department a step in the sort order, with MoveUp choosing the direction.
 */
namespace Bradefen.Host.RestRequests
{
    public class ChangeEmployeeDepartmentSortOrderPositionRequest
    {
        public int DepartmentI3D { get; set; }
        public bool MoveUp { get; set; }
    }
}
