/*
 * Links a cycle appointment id to a personal id, both nullable.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class ScheduleCycleAppointmentPersonal : DBEntity
	{
		public virtual int? ScheduleCycleAppointmentI3D { get; set; }

		public virtual int? PersonalI3D { get; set; }
	}
}
