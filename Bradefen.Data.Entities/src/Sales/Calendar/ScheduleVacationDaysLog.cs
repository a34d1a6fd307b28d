/*
 * Logs the appointment begin and end for a vacation-days entry, both nullable.
 */
using Bradefen.Interfaces;
using System;

namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class ScheduleVacationDaysLog : DBEntity
	{
		public virtual int? ScheduleVacationDaysI3D { get; set; }

		public virtual DateTime? AppointmentBegin { get; set; }

		public virtual DateTime? AppointmentEnd { get; set; }
	}
}
