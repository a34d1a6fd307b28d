/*
 * Months numbered 1 to 12 like DateTime.Month, so a month number casts across with no offset; each
 * has a German Description name, and 0 names no month.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.ChecklistArea {
	public enum Month : int {

		[Description("Januar")]
		January = 1,

		[Description("Februar")]
		February = 2,

		[Description("März")]
		March = 3,

		[Description("April")]
		April = 4,

		[Description("Mai")]
		May = 5,

		[Description("Juni")]
		June = 6,

		[Description("Juli")]
		July = 7,

		[Description("August")]
		August = 8,

		[Description("September")]
		September = 9,

		[Description("Oktober")]
		October = 10,

		[Description("November")]
		November = 11,

		[Description("Dezember")]
		December = 12
	}
}
