
/*
 * A schedule kind with a caption and an integer status.
 */
namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class ScheduleKind : BaseEntity
	{
		public string Caption
		{
			get;
			set;
		}

		public int Status
		{
			get;
			set;
		}
	}
}
