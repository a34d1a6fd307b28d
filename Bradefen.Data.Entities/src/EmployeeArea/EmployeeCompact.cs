using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.Administration;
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

        // Named by the web-service mapping (EmployeeConfiguration), which leaves them untouched when a preview is
        // mapped back; they are not read from the database here.
        public virtual AppUser AppUser { get; set; }
        public virtual IList<AppUser> AppUserList { get; set; }
        public virtual DateTime? CommencementDate { get; set; }
        public virtual string Phone1 { get; set; }
        public virtual int? SuperiorI3D { get; set; }
        public virtual EmployeeCompact CreatedBy { get; set; }
        public virtual DateTime? CreatedDate { get; set; }
        public virtual string CreatedVersion { get; set; }
        public virtual EmployeeCompact ChangedBy { get; set; }
        public virtual DateTime? ChangedDate { get; set; }
        public virtual string ChangedVersion { get; set; }
    }
}
