/*
 * Records a leave balance for one employee and Jahr as Soll and Ist values, with creator, last
 * editor and their timestamps. An entry can point to a Parent entry of the same type, an optional
 * ScheduleOld and a holiday type.
 */
using Bradefen.Data.Entities.EmployeeArea;
using System;

namespace Bradefen.Data.Entities.ScheduleArea
{    
    [Serializable()]
    [Obsolete("Use class from Entities/Sales/Calendar namespace.")]
    public class ScheduleRemainingLeave : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual float Soll { get; set; }
        public virtual float Ist { get; set; }
        public virtual int Jahr { get; set; }
        public virtual DateTime ErstelltDatum { get; set; }
        public virtual DateTime GeaendertDatum { get; set; }
        public virtual int Ursprungsjahr { get; set; }//Stores the original year an entry is related to; Required for carried over remaining leaves
        /// <summary>
        /// Explicitly null until a schedule entry is assigned, so the link is optional.
        /// </summary>
        public virtual ScheduleOld Schedule { get; set; } = null;
        public virtual EmployeeCompact Employee { get; set; }
        public virtual EmployeeCompact Ersteller { get; set; }
        public virtual EmployeeCompact Geaendert { get; set; }
        public virtual ScheduleRemainingLeave Parent { get; set; }
        public virtual EmployeeHolidayType EmployeeHolidayType { get; set; }

    }
}
