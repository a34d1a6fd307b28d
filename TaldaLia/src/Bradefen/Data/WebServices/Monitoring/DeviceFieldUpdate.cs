/*
 * Device field updates numbered 0 to 7 without gaps; None at 0 is the default value.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum DeviceFieldUpdate
	{
		None = 0,
		SystemCrawlerNeedToInstall = 1,
		SystemCralwerInstallCompleted = 2,
		SystemCrawlerStatus = 3,
		SystemCrawlerNeedToUnInstall = 4,
		DeviceRestart = 5,
		ServiceWorkStatus = 6,
		SystemCrawlerRestart = 7
	}
}
