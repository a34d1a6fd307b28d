/*
 * Log types 0 to 3; None at 0 is the default.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum SystemCrawlerLogTypes
	{
		None = 0,
		Checks = 1,
		Deployable = 2,
		General = 3
	}
}
