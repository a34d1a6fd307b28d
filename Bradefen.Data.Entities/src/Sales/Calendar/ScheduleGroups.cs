/*
 * A described schedule group tied to a person id, with nullable quick-access and state integers.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class ScheduleGroups : BaseEntity
	{
		public virtual string Description { get; set; }

		public virtual int? PersonalI3D { get; set; }

		public virtual int? QuickAccess { get; set; }

		public virtual int? State { get; set; }
	}
}
