/*
 * Two price kinds numbered implicitly, PurchasePrice 0 and GrossPrice 1.
 */
namespace Bradefen.BusinessLogic.Warehousing
{
	public enum PriceType
	{
		PurchasePrice,
		GrossPrice
	}
}
