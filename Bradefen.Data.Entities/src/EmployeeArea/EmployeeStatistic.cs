/*
 * Holds one dated statistic entry for an employee: a duration in seconds, a float revenue figure
 * and an integer StatisticType.
 */
using System;


namespace Bradefen.Data.Entities.EmployeeArea
{
    [Serializable]
    public class EmployeeStatistic : BaseEntity
    {
        public virtual int Seconds { get; set; }

        public virtual float Revenue { get; set; }

        public virtual DateTime Date { get; set; }

        public virtual int StatisticType { get; set; }

        public virtual Employee Employee { get; set; }
    }
}
