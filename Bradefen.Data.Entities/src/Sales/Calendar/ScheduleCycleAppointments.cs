/*
 * A cycle appointment definition: begin and end dates, the object kind and id, an interval and
 * interval cycle, a creating-service code, a create-days-ago count and text. Every field is
 * nullable.
 */
using Bradefen.Interfaces;
using System;

namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class ScheduleCycleAppointments : DBEntity
	{
		public virtual DateTime? BeginDate { get; set; }

		public virtual DateTime? EndDate { get; set; }

		public virtual int? ObjectKind { get; set; }

		public virtual int? ObjectI3D { get; set; }

		public virtual int? Interval { get; set; }

		public virtual int? IntervalCycle { get; set; }

		public virtual int? CreatedThroughService { get; set; }

		public virtual int? CreateDaysAgo { get; set; }

		public virtual string Text { get; set; }
	}
}
