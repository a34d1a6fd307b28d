/*
 * Adds the settable OnlyPriceValue flag to a receipt.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithOnlyPriceValue : IReceiptBase, IBaseEntity
	{
		bool OnlyPriceValue { get; set; }
	}
}
