
/*
 * A membership row joining a schedule group id to a person id, with a nullable state.
 */
namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class ScheduleGroupsPersons : BaseEntity
	{
		public virtual int? ScheduleGroupsI3D { get; set; }

		public virtual int? PersonalI3D { get; set; }

		public virtual int? State { get; set; }
	}
}
