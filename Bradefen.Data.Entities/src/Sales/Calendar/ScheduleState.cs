
/*
 * A schedule state description with a nullable integer active flag.
 */
namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class ScheduleState : BaseEntity
	{
		public virtual string Description { get; set; }

		public virtual int? Active { get; set; }
	}
}
