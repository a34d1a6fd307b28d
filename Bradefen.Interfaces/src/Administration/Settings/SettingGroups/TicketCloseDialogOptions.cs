/*
 * Three choices, 0 to 2; Question is 0 and therefore the default.
 */
namespace Bradefen.Interfaces.Administration.Settings.SettingGroups
{
	public enum TicketCloseDialogOptions
	{
		Question = 0,
		CloseAlways = 1,
		AlwaysLeaveOpen = 2
	}
}
