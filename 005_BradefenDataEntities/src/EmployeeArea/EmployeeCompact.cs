using System;
using Bradefen.Interfaces.Administration.Employees;

namespace Bradefen.Data.Entities.EmployeeArea
{
    /// <summary>
    /// An employee with only the common columns, for references (created by, changed by, editor, ...).
    /// As an <see cref="IEmployeePreview"/> it also carries the vacation days; the other preview members
    /// are not read from the database here.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EmployeeCompact : EmployeeBase, IEmployeePreview
    {
        public virtual string FullName { get; set; }
        public virtual float RemainingDaysOfVacation { get; set; }
        public virtual float VacationEntitlement { get; set; }
        public virtual int? State { get; set; }
        public virtual bool Dispatcher { get; set; }
        public virtual bool IsActive { get; set; }
        public virtual int? BranchI3D { get; set; }
        public virtual DateTime? LeavingDate { get; set; }
    }
}
