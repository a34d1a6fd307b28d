/*
 * Describes a recurring appointment schedule with an optional date range, an object given as kind
 * plus reference, an interval pair and text. Every value member is nullable, so any of them may be
 * absent.
 */
namespace Bradefen.Data.WebServices.Sales.Calendar
{
    using System;
    using TaldaLia.Bradefen.WebServices.Entities;

    public class ScheduleCycleAppointmentsDTO : BaseDTO
    {
        public DateTime? BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int? ObjectKind { get; set; }

        public int? ObjectI3D { get; set; }

        public int? Interval { get; set; }

        public int? IntervalCycle { get; set; }

        public int? CreatedThroughService { get; set; }

        public int? CreateDaysAgo { get; set; }

        public string Text { get; set; }
    }
}
