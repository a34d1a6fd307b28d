
// ReSharper disable once CheckNamespace
namespace Bradefen.Data.Entities.Statistics.Administration.Employees
{
    /// <summary>
    /// One day of an employee's utilization, with the same hour and amount split as the totals on
    /// EmployeeUtilization but for a single Date. DayStatus is nullable, so a day may have no
    /// status.
    /// </summary>
    public class EmployeeUtilizationItem : BaseEntity
    {
        public WorkingDayStatus? DayStatus { get; set; }
        public System.DateTime Date { get; set; }
        public decimal TargetHours { get; set; }
        public decimal NotRecordedHours { get; set; }
        public decimal IncalculableHours { get; set; }
        public decimal CalculableHours { get; set; }
        public decimal CalculatedHours { get; set; }
        public decimal ServiceOrderHours { get; set; }
        public decimal Amount { get; set; }
        public decimal AmountPlanned { get; set; }
        public decimal AmountWithoutHD { get; set; }
        public decimal TargetAmount { get; set; }
        /// <summary>
        /// An int, so fractional percentages cannot be stored.
        /// </summary>
        public int Percentage { get; set; }
    }
}
