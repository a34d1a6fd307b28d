/*
 * Criteria for an employee utilization statistic. Nothing here is nullable: unset dates stay
 * DateTime.MinValue and unset lists stay null.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Statistics.Administration.Employees
{
	public class EmployeeUtilizationFilter
	{
		public bool OnlyOwn { get; set; }
		public IList<int> EmployeeI3Ds { get; set; }
		public IList<int> DepartmentI3Ds { get; set; }
		public DateTime DateFrom { get; set; }
		public DateTime DateTo { get; set; }
		public bool WithoutItems { get; set; }

		public EmployeeUtilizationFilter()
		{
		}
	}
}
