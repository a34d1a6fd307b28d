/*
 * Day choices with German Description texts: Sunday 0 through Saturday 6, which lines up with
 * System.DayOfWeek, then Workday 7, Weekendday 8 and Day 9.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.ChecklistArea {
	public enum ChecklistRecurrenceDayOption : int {

		[Description("Sonntag")]
		Sunday,

		[Description("Montag")]
		Monday,

		[Description("Dienstag")]
		Tuesday,

		[Description("Mittwoch")]
		Wednesday,

		[Description("Donnerstag")]
		Thursday,

		[Description("Freitag")]
		Friday,

		[Description("Samstag")]
		Saturday,

		[Description("Arbeitstag")]
		Workday,

		[Description("Wochenendtag")]
		Weekendday,

		[Description("Tag")]
		Day
	}
}
