/*
 * Holds one leave kind, with its key I3D, Kurzzeichen and Name.
 */
using System;

namespace Bradefen.Data.Entities.EmployeeArea
{
    [Serializable]
    public class EmployeeHolidayType : PersistedEntity
    {
        public virtual int I3D { get; set; }

        public virtual string Kurzzeichen { get; set; }

        public virtual string Name { get; set; }
    }
}
