/*
 * Holds an employee reference and the optional time of that employee's last login.
 */
using System;

namespace Bradefen.Data.Entities.EmployeeArea
{
	public class LicensedEmployee : BaseEntity
	{
		public virtual Employee Employee { get; set; }
		public virtual DateTime? LastLogin { get; set; }
	}
}
