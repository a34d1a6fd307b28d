/*
 * Composes a supplier invoice line with expense account, freight and insurance, order item
 * reference, purchase order quantity and booking info, and adds a nullable delivery list quantity.
 */
namespace Bradefen.Interfaces.Sales.Receipts.SupplierInvoices
{
	public partial interface IReceiptSupplierInvoiceItem : IReceiptSupplierItemBase, IReceiptItemBase, IBaseEntity,
		IReceiptItemWithExpenseAccount,
		IReceiptItemWithOrigin,
		IReceiptItemWithFreightAndInsurance,
		IReceiptItemWithOrderItemReference,
		IReceiptItemWithPurchaseOrderQuantity,
		IReceiptItemWithBookedInfo,
		IReceiptItemWithDeliveryDate,
		IReceiptItemWithPlannedDeliveryDate,
		IReceiptItemWithDeliveryNumber
	{
		decimal? SupplierDeliveryListQuantity { get; set; }
	}
}
