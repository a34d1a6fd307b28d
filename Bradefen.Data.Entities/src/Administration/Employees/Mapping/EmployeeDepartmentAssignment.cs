/*
 * Links an employee, by PersonalI3D, to a department, by MaAbteilungI3D, and flags whether that
 * employee is team leader; both keys and State are nullable.
 */
namespace Bradefen.Data.Entities.Administration.Employees.Mapping
{
    /// <summary>
    /// Represents a relation between employees and a department
    /// </summary>
    public class EmployeeDepartmentAssignment : BaseEntity
    {
        #region Public Properties

        public virtual string Name { get; set; }

        public virtual int? State { get; set; }

        public virtual int? PersonalI3D { get; set; }

        public virtual int? MaAbteilungI3D { get; set; }

        public virtual bool IsTeamLeader { get; set; }

        #endregion
    }
}
