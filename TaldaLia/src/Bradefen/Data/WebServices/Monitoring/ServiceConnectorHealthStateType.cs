/*
 * Health states: None at 0 as default, PortBlocked at 1.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum ServiceConnectorHealthStateType
	{
		None = 0,
		PortBlocked = 1
	}
}
