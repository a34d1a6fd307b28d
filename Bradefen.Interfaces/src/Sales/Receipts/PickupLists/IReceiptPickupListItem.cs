namespace Bradefen.Interfaces.Sales.Receipts.PickupLists
{
	public partial interface IReceiptPickupListItem : ICustomerReceiptItemBase, IReceiptItemBase, IBaseEntity,
		IReceiptItemWithOrigin,
		IReceiptItemWithContract,
		IReceiptItemWithBalanceItem,
		IReceiptItemWithFormatting,
		IReceiptItemWithDiscount,
		IReceiptItemWithPurchaseOrderNumber,
		IReceiptItemWithPreparationDate,
		IReceiptItemWithDeliveryDate,
		IReceiptItemWithRevenueAccount,
		IReceiptItemWithBarcodes
	{
	}
}
