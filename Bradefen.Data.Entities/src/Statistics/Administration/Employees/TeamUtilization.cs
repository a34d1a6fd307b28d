/*
 * Carries a team's utilization over a date range, with per-day rows in Items. Unlike
 * EmployeeUtilization, the hour totals are ints, so fractional hours cannot be held, while the
 * amounts stay decimal.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Statistics.Administration.Employees
{
    public class TeamUtilization : BaseEntity
    {
        public string Name { get; set; }
        public WorkingDayStatus? DayStatus { get; set; }
        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
        public int TotalHours { get; set; }
        public int TotalTargetHours { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalAmountPlanned { get; set; }
        public decimal TotalAmountWithoutHD { get; set; }
        public decimal TotalTargetAmount { get; set; }
        public int Percentage { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public IList<TeamUtilizationItem> Items { get; set; }
    }
}
