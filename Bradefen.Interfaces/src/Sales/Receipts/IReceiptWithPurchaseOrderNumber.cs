/*
 * Adds a string purchase order number to a receipt.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithPurchaseOrderNumber : IReceiptBase, IBaseEntity
	{
		string PurchaseOrderNumber { get; set; }
	}
}
