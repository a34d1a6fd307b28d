/*
 * Describes a named employee team with its state, audit data for creation and last change, and its
 * member links.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.EmployeeArea.TeamManagement
{
    [Serializable]
    public class EmployeeTeam : BaseEntity
    {
        /// <summary>
        /// Employees starts as an empty list, so members can be added to a new team without a null
        /// check.
        /// </summary>
        public EmployeeTeam()
        {
            this.Employees = new List<EmployeeToEmployeeTeam>();
        }

        public virtual int State { get; set; }

        public virtual string Name { get; set; }

        public virtual DateTime CreatedDate { get; set; }

        public virtual EmployeeCompact CreatedBy { get; set; }

        public virtual string CreatedVersion { get; set; }

        public virtual DateTime ChangedDate { get; set; }

        public virtual EmployeeCompact ChangedBy { get; set; }

        public virtual string ChangedVersion { get; set; }

        public virtual IList<EmployeeToEmployeeTeam> Employees { get; set; }

        /// <summary>
        /// Returns Name, so team lists and bindings display the team's name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
