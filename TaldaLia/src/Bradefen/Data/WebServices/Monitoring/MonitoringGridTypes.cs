/*
 * Grid types 0 to 2; None at 0 is the default.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum MonitoringGridTypes
	{
		None = 0, CheckResult = 1, CheckResultSecondary = 2
	}
}
