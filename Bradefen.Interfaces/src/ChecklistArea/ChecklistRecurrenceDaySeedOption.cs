/*
 * Ordinal choices with German Description texts; Last comes first as 0, then First 1 through
 * Fourth 4.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.ChecklistArea {
	public enum ChecklistRecurrenceDaySeedOption : int {

		[Description("letzten")]
		Last,

		[Description("ersten")]
		First,

		[Description("zweiten")]
		Second,

		[Description("dritten")]
		Third,

		[Description("vierten")]
		Fourth
	}
}
