/*
 * Carries two decimal totals of calculable times, one for this month and one for last month.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support.HelpdeskStatistic
{
    [DataContract()]
    public class HelpdeskTimerStatisticDTO
    {
        [DataMember()]
        public decimal CalculableTimesThisMonth { get; set; }

        [DataMember()]
        public decimal CalculableTimesLastMonth { get; set; }
    }
}
