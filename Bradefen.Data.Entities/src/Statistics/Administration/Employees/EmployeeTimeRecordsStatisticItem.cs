/*
 * Holds one row of an employee time-records statistic. Order, service, holiday and free-day
 * columns share a single flat shape, so rows of different kinds can sit in one list.
 */
using System;
// ReSharper disable once CheckNamespace
namespace Bradefen.Data.Entities.Statistics.Administration.Employees
{
    public class EmployeeTimeRecordsStatisticItem : BaseEntity
    {
        public int CustomerID { get; set; }

        public int Ordernumber { get; set; }

        public int AdressID { get; set; }

        public int PersonID { get; set; }

        public string CustomerName { get; set; }

        public string CustomerName2 { get; set; }

        /// <summary>
        /// All start and end pairs are nullable, so a row can fill only the pair that fits its
        /// Kind.
        /// </summary>
        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }

        public int State { get; set; }

        public int Kind { get; set; }

        public int ActivityI3D { get; set; }

        public DateTime? StartService { get; set; }

        public DateTime? EndService { get; set; }

        /// <summary>
        /// Done, Calculable, Calculated and Kollision are ints rather than bools, so which values
        /// appear is up to whatever fills the row.
        /// </summary>
        public int Done { get; set; }

        public DateTime? StartHD { get; set; }

        public DateTime? EndHD { get; set; }

        public string Text { get; set; }

        public string Activity{ get; set; }

        /// <summary>
        /// Non-nullable, so a row that is never given a sort value holds DateTime.MinValue and
        /// sorts first in ascending order.
        /// </summary>
        public DateTime Sorter { get; set; }

        public int OrderHeadI3D { get; set; }

        public string KindCaption { get; set; }

        public string StateCaption { get; set; }

        public int HolidayI3D { get; set; }

        public int RequestI3D { get; set; }

        public int Calculable { get; set; }

        public  int Number { get; set; }

        public DateTime? FreedayDate { get; set; }

        public DateTime? Freeday { get; set; }

        public int Calculated { get; set; }

        public int Kollision { get; set; }

        public int LunchTime { get; set; }
    }
}
