/*
 * Data contract for a schedule overview over an employee and a date range, with flags for own
 * entries and special article kinds.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Sales.Calendar
{
    [DataContract]
    public class ScheduleOverviewFilter
    {
        [DataMember]
        public bool OnlyOwn { get; set; }

        [DataMember]
        public int? EmployeeI3D { get; set; }

        /// <summary>
        /// Neither date is nullable, so an unset date is DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        [DataMember]
        public bool OnlyWithSpecialArticleKind { get; set; }

        [DataMember]
        public int? ObjectType { get; set; }
    }
}
