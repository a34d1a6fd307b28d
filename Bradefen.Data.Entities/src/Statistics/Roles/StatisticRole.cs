using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.Data.Entities.Statistics.Roles
{
    [Serializable]
    public class StatisticRole : BaseEntity
    {
        /// <summary>
        /// Name der Gruppe
        /// </summary>
        public virtual string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Untergruppen
        /// </summary>
        public virtual IList<StatisticRole> Children
        {
            // Children and Parent are separate references; the caller keeps both sides consistent.
            // Children is not created by this class and stays null until assigned.
            get;
            set;
        }
        /// <summary>
        /// Elternteil (für Vererbung)
        /// </summary>
        public virtual StatisticRole Parent
        {
            get;
            set;
        }
        /// <summary>
        /// Liste der zugewiesenen Mitarbeiter
        /// </summary>
        public virtual IList<EmployeeCompact> AssignedStaff
        {
            // Not created by this class; null until assigned.
            get;
            set;
        }
    }
}
