/*
 * Templates: HelpdeskTemplate at 0 as default, DispatcherTemplate at 1.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum MonitoringEmailTemplate
	{
		HelpdeskTemplate = 0,
		DispatcherTemplate = 1
	}
}
