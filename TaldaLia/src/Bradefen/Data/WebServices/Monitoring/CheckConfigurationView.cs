/*
 * Configuration views 0 to 2; Other at 0 is the default.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum CheckConfigurationView
	{
		Other = 0,
		WindowsService = 1,
		Snmp = 2
	}
}
