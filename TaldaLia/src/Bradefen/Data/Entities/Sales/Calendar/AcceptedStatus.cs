/*
 * Acceptance states 0 to 2; Requested at 0 is the default value.
 */
namespace Bradefen.Data.Entities.Sales.Calendar
{
	public enum AcceptedStatus
	{
		Requested = 0,
		Accepted = 1,
		Denied = 2
	}
}
