
/*
 * Joins an open-work record id to a person id, with a nullable state.
 */
namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class ScheduleOpenWorkPersons : BaseEntity
	{
		public virtual int? ScheduleOpenWorkI3D { get; set; }

		public virtual int? PersonalI3D { get; set; }

		public virtual int? State { get; set; }
	}
}
