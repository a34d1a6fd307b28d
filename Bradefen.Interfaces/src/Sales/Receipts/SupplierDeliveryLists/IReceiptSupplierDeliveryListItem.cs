namespace Bradefen.Interfaces.Sales.Receipts.SupplierDeliveryLists
{
	public partial interface IReceiptSupplierDeliveryListItem : IReceiptSupplierItemBase, IReceiptItemBase, IBaseEntity,
		IReceiptItemWithExpenseAccount,
		IReceiptItemWithOrigin,
		IReceiptItemWithBarcodes,
		IReceiptItemWithOrderItemReference,
		IReceiptItemWithPurchaseOrderQuantity,
		IReceiptItemWithBookedInfo,
		IReceiptItemWithDeliveryDate,
		IReceiptItemWithDeliveryNumber,
		IReceiptItemWithPlannedDeliveryDate,
		IReceiptItemWithFreightAndInsurance
	{
	}
}
