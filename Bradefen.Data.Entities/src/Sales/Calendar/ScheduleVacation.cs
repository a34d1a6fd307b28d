/*
 * A vacation record for a person id with nullable state, to-do id and kind, plus a free-text
 * comment.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class ScheduleVacation : BaseEntity
	{
		public virtual int? PersonalI3D { get; set; }

		public virtual int? State { get; set; }

		public virtual int? ToDoI3D { get; set; }

		public virtual int? Kind { get; set; }

		public virtual string Comment { get; set; }
	}
}
