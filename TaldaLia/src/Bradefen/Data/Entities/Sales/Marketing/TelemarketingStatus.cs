/*
 * Lowercase status names numbered implicitly; open is 0 and the default.
 */
namespace Bradefen.Data.Entities.Sales.Marketing
{
	public enum TelemarketingStatus
	{
		open,
		accepted,
		declined
	}
}
