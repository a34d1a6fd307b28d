/*
 * Process kinds 0 to 3, with None at 0 as the default.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum ProcessKindTypes
	{
		None = 0,
		AdInventory = 1,
		WindowsInventory = 2,
		PatchManagement = 3
	}
}
