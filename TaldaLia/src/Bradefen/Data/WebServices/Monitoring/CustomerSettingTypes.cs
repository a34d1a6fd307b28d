/*
 * Setting types: None at 0, DisabledTicketWorkstation at 1.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum CustomerSettingTypes
	{
		None = 0,
		DisabledTicketWorkstation = 1
	}
}
