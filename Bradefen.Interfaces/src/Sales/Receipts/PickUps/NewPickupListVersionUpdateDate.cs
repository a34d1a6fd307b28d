/*
 * Always, Never or Ask, numbered 0 to 2 in declaration order.
 */
namespace Bradefen.Interfaces.Sales.Receipts.PickUps
{
	public enum NewPickupListVersionUpdateDate
	{
		Always,
		Never,
		Ask,
	}
}
