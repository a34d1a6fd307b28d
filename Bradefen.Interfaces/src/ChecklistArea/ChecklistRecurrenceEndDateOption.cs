/*
 * Recurrence end modes, numbered implicitly: NoEndDate 0, EndAfterAmountCreatedChecklists 1,
 * EndAtDate 2.
 */
namespace Bradefen.Interfaces.ChecklistArea {
	public enum ChecklistRecurrenceEndDateOption : int {
		NoEndDate,

		EndAfterAmountCreatedChecklists,

		EndAtDate
	}
}
