/*
 * Holds selection criteria with no logic: optional employee ids, an own-only flag (false by
 * default) and optional start and end dates.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Interfaces.MyDay
{
    public class MyDayFinalizedDaysFilter
    {
        public IList<int>? EmployeeI3Ds { get; set; }

        public bool OnlyOwn { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
