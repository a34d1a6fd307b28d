/*
 * Links one employee to one team, with a state and an integer EmployeeKind.
 */
using System;

namespace Bradefen.Data.Entities.EmployeeArea.TeamManagement
{
    [Serializable]
    public class EmployeeToEmployeeTeam : BaseEntity
    {
        public virtual int State { get; set; }

        public virtual EmployeeTeam EmployeeTeam { get; set; }

        public virtual EmployeeCompact Employee { get; set; }

        public virtual int EmployeeKind { get; set; }  

        /// <summary>
        /// Delegates to the employee's ToString, and throws NullReferenceException when Employee is
        /// null.
        /// </summary>
        public override string ToString()
        {
            return this.Employee.ToString();
        }
    }
}
