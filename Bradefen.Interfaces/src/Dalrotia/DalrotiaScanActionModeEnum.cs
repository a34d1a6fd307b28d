/*
 * Three scan action modes, implicitly numbered 0 to 2, each with a Description display text.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia {
	public enum DalrotiaScanActionModeEnum {
		[Description("Automatisch")]Automatic,
		[Description("Interaktiv")]Interactive,
		[Description("Terminal Server Mode (Server only)")]TerminalServerMode,
	}
}
