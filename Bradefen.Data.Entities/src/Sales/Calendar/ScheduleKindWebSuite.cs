
/*
 * A schedule kind with a caption and a bool active flag.
 */
namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class ScheduleKindWebSuite : BaseEntity
	{
		public string Caption
		{
			get;
			set;
		}

		public bool Active
		{
			get;
			set;
		}
	}
}
