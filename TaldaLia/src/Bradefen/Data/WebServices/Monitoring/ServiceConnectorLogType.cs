/*
 * Log types 0 to 5; All at 0 is the default.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum ServiceConnectorLogType
	{
		All = 0,
		Info = 1,
		Warning = 2,
		Error = 3,
		Fatal = 4,
		Debug = 5
	}
}
