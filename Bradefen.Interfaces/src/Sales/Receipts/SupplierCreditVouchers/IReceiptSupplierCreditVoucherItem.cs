namespace Bradefen.Interfaces.Sales.Receipts.SupplierCreditVouchers
{
	public partial interface IReceiptSupplierCreditVoucherItem : IReceiptSupplierItemBase, IReceiptItemBase, IBaseEntity,
		IReceiptItemWithExpenseAccount,
		IReceiptItemWithOrigin,
		IReceiptItemWithOrderItemReference,
		IReceiptItemWithDeliveryDate,
		IReceiptItemWithPlannedDeliveryDate,
		IReceiptItemWithBookedInfo,
		IReceiptItemWithRMA
	{
	}
}
