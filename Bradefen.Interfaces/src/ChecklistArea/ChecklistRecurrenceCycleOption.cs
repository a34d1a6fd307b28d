/*
 * Recurrence cycles numbered implicitly from 0, so Daily is 0 and Yearly is 3.
 */
namespace Bradefen.Interfaces.ChecklistArea {
	public enum ChecklistRecurrenceCycleOption : int {

		Daily,

		Weekly,

		Monthly,

		Yearly
	}
}
