/*
 * Reminder mode numbered implicitly: None is 0, UseNotice1 to UseNotice3 are 1 to 3.
 */
namespace Bradefen.Data.Entities.Administration.Settings.SettingGroups
{
	public enum HelpdeskDunningLevelReminderMode
	{
		None,
		UseNotice1,
		UseNotice2,
		UseNotice3
	}
}
