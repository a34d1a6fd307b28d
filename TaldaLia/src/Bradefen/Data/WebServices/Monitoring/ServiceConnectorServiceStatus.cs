/*
 * Service status: Running is 0 and the default, Stopped is 1.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum ServiceConnectorServiceStatus
	{
		Running = 0,
		Stopped = 1
	}
}
