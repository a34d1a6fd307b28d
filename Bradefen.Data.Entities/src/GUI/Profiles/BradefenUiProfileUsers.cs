/*
 * Assigns a UI profile to an employee department, an employee, or both; each link is nullable.
 */
namespace Bradefen.Data.Entities.GUI.Profiles
{
    public class BradefenUiProfileUsers : BaseEntity
    {
        public int BradefenUiProfileI3D { get; set; }
        public int? EmployeeDepartmentI3D { get; set; }
        public int? EmployeeI3D { get; set; }
    }
}
