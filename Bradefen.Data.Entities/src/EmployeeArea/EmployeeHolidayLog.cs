/*
 * Records one change to a leave request: who created it and who changed it last, the request
 * itself, a status, its start and end dates, and the date and version of creation and of the last
 * change.
 */
using System;

namespace Bradefen.Data.Entities.EmployeeArea
{
    [Serializable]
    public class EmployeeHolidayLog : PersistedEntity
    {
        public virtual int I3D { get; set; }

        public virtual Employee Creator { get; set; }
        public virtual Employee ChangedBy { get; set; }
        public virtual EmployeeHoliday Holiday { get; set; }

        public virtual int Status { get; set; }

        public virtual DateTime DateStart { get; set; }
        public virtual DateTime DateEnd { get; set; }

        public virtual DateTime DateCreated { get; set; }
        public virtual string VersionCreated { get; set; }
        public virtual DateTime DateChanged { get; set; }
        public virtual string VersionChanged { get; set; }
    }
}
