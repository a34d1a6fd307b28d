/*
 * Carries one employee's utilization for the range DateFrom to DateTo. Hour totals are split into
 * not recorded, incalculable, calculable, calculated, service-order and target, with matching
 * amounts, and the per-day rows sit in Items. The class does not compute the totals from Items
 * itself.
 */
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Bradefen.Data.Entities.Statistics.Administration.Employees
{
    public class EmployeeUtilization : BaseEntity
    {
        public string Name { get; set; }
        public WorkingDayStatus? DayStatus { get; set; }
        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
        public decimal TotalNotRecordedHours { get; set; }
        public decimal TotalIncalculableHours { get; set; }
        public decimal TotalCalculableHours { get; set; }
        public decimal TotalCalculatedHours { get; set; }
        public decimal TotalServiceOrderHours { get; set; }
        public decimal TotalTargetHours { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalAmountPlanned { get; set; }
        public decimal TotalAmountWithoutHD { get; set; }
        public decimal TotalTargetAmount { get; set; }
        /// <summary>
        /// An int, so a share such as 87.5 must be rounded or cut off by whatever fills it.
        /// </summary>
        public int Percentage { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public IList<EmployeeUtilizationItem> Items { get; set; }
    }
}
