/*
 * Template parts: subject is 0 and the default, body is 1.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum EmailTemplateType
	{
		MonitoringEmailSubject = 0,
		MonitoringEmailBody = 1
	}
}
