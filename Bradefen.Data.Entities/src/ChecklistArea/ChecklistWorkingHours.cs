/*
 * Stores working hours as a list of per-day entries, together with an IsGeneral flag and optional
 * personal and partner ids; it has no logic.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.ChecklistArea
{
    public class ChecklistWorkingHours : BaseEntity
    {
        public virtual bool IsGeneral { get; set; }
        public virtual int? PersonalI3D { get; set; }
        public virtual int? PartnerI3D { get; set; }
        public virtual List<ChecklistDayWorkingHours> DayWorkingHours { get; set; }
    }
}
