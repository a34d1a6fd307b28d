namespace Bradefen.Interfaces.Sales.Receipts.SupplierOrders
{
	public partial interface IReceiptSupplierOrderItem : IReceiptSupplierItemBase, IReceiptItemBase, IBaseEntity,
		IReceiptItemWithExpenseAccount,
		IReceiptItemWithOrderItemReference,
		IReceiptItemWithDeliveryDate,
		IReceiptItemWithPlannedDeliveryDate,
		IReceiptItemWithPurchaseInformations,
		IReceiptItemWithPurchaseOrderNumber,
		IReceiptItemWithQuantityCalculated,
		IReceiptItemWithQuantityNeeded
	{
	}
}
