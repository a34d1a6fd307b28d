/*
 * Three plain file-selection modes, 0 to 2; UseFileExtensionList is 0 and therefore the default.
 */
namespace Bradefen.Interfaces.Dalrotia
{
	/// <summary>
	/// DalrotiaOnAccessScanAllFilesEnum
	/// </summary>
	public enum DalrotiaOnAccessScanAllFilesEnum
	{
		UseFileExtensionList = 0x0000,
		AllFiles = 0x0001,
		IntelligentFileSelection = 0x0002
	}
}
