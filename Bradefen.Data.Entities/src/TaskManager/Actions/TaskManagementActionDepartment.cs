using Bradefen.Data.Entities.Administration.Employees;

namespace Bradefen.Data.Entities.TaskManager.Actions
{
    /// <summary>
    /// Logische Entität des todoauftrag – abteilungen
    /// </summary>
    public class TaskManagementActionDepartment : BaseEntity
    {
        /// <summary>
        /// One department assigned to an action; TaskManagementHelpdeskAction keeps these in
        /// Departments.
        /// </summary>
        public virtual EmployeeDepartment Department
        {
            get;
            set;
        }
    }
}
