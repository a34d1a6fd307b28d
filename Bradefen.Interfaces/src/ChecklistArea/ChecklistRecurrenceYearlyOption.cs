/*
 * Two yearly modes, numbered implicitly: StaticDayOfMonth is 0 and VariableDayOfMonth is 1.
 */
namespace Bradefen.Interfaces.ChecklistArea {
	public enum ChecklistRecurrenceYearlyOption : int {

		StaticDayOfMonth,

		VariableDayOfMonth
	}
}
