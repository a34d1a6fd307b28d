/*
 * Three choices, 0 to 2; AfterFirstSave is 0 and therefore the default.
 */
namespace Bradefen.Interfaces.Administration.Settings.SettingGroups
{
	public enum TimeRecordingStartRecordingOptions
	{
		AfterFirstSave = 0,
		Immediately = 1,
		Never = 2
	}
}
