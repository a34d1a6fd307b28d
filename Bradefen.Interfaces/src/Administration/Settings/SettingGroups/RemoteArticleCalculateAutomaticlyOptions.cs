/*
 * Three choices, 0 to 2; Never is 0 and therefore the default.
 */
namespace Bradefen.Interfaces.Administration.Settings.SettingGroups
{
	public enum RemoteArticleCalculateAutomaticlyOptions
	{
		Never = 0,
		Question = 1,
		Always = 2
	}
}
