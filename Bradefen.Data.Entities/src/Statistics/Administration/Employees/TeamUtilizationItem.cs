/*
 * One day of team utilization: whole-number Hours and TargetHours, decimal amounts, an int
 * Percentage, and a nullable DayStatus for days that have none.
 */
namespace Bradefen.Data.Entities.Statistics.Administration.Employees
{
    public class TeamUtilizationItem : BaseEntity
    {
        public WorkingDayStatus? DayStatus { get; set; }
        public System.DateTime Date { get; set; }
        public int Hours { get; set; }
        public int TargetHours { get; set; }
        public decimal Amount { get; set; }
        public decimal AmountPlanned { get; set; }
        public decimal AmountWithoutHD { get; set; }
        public decimal TargetAmount { get; set; }
        public int Percentage { get; set; }
    }
}
