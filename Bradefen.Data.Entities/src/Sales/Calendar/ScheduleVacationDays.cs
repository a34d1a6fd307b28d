
/*
 * Links a vacation record id to a schedule id, with a nullable state.
 */
namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class ScheduleVacationDays : BaseEntity
	{
		public virtual int? ScheduleVacationI3D { get; set; }

		public virtual int? ScheduleI3D { get; set; }

		public virtual int? State { get; set; }
	}
}
