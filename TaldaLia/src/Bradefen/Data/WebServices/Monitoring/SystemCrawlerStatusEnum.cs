/*
 * Crawler states: None 0 as default, Started 1, Stopped 2.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum SystemCrawlerStatusEnum
	{
		None = 0,
		Started = 1,
		Stopped = 2
	}
}
