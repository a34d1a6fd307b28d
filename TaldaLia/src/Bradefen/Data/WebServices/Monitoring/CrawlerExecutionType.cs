/*
 * Execution modes with None at 0, then Normal 1 and Immediate 2.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum CrawlerExecutionType
	{
		None = 0,
		Normal = 1,
		Immediate = 2
	}
}
