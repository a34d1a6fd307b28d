/*
 * Open work for a customer: the work text to execute, plus optional address and person ids.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class ScheduleOpenWork : DBEntity
	{
		public virtual int? CustomerI3D { get; set; }

		public virtual string ExecuteWork { get; set; }

		public virtual int? AddressI3D { get; set; }

		public virtual int? PersonI3D { get; set; }
	}
}
