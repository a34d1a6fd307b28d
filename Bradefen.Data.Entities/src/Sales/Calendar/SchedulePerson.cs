
/*
 * Assigns a person to a schedule, with an optional article id, state, busy state, category, mail
 * entry id and mail system code.
 */
namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class SchedulePerson : BaseEntity
	{
		public virtual int? ScheduleI3D { get; set; }

		public virtual int? PersonalI3D { get; set; }

		public virtual int? ArticleI3D { get; set; }

		public virtual int? State { get; set; }

		public virtual string MailEntryID { get; set; }

		public virtual int? BusyState { get; set; }

		public virtual string Category { get; set; }

		public virtual int? MailSystem { get; set; }
	}
}
