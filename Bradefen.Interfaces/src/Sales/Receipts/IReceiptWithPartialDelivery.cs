/*
 * Adds a flag telling whether partial delivery is possible.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithPartialDelivery : IReceiptBase, IBaseEntity
	{
		bool IsPartialDeliveryPossible { get; set; }
	}
}
