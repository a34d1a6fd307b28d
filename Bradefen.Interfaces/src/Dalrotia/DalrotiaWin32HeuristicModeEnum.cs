/*
 * Heuristic levels Low 0, Medium 1 and High 2, with German Description texts.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia {
	public enum DalrotiaWin32HeuristicModeEnum : int {
		[Description("Niedrig")]Low = 0,
		[Description("Mittel")]Medium = 1,
		[Description("Hoch")]High = 2,
	}
}
