/*
 * File selection modes for scanning, implicitly numbered 0 to 2, each with a Description display
 * text.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia {
	public enum DalrotiaScanAllFilesEnum {
		[Description("Dateierweiterungsliste verwenden")]UseFileExtensions,
		[Description("Alle Dateien")]AllFiles,
		[Description("Intelligente Datei Auswahl")]IntelligentFileSelection
	}
}
