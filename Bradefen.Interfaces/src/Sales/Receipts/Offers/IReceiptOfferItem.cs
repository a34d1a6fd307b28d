namespace Bradefen.Interfaces.Sales.Receipts.Offers
{
	public partial interface IReceiptOfferItem : ICustomerReceiptItemBase, IReceiptItemBase, IBaseEntity,
		IReceiptItemWithContract,
		IReceiptItemWithPurchasePriceFromSupplier,
		IReceiptItemWithFormatting,
		IReceiptItemWithDiscount,
		IReceiptItemWithPurchaseOrderNumber,
		IReceiptItemWithPreparationDate,
		IReceiptItemWithDeliveryDate,
		IReceiptItemWithRevenueAccount,
		IReceiptItemWithPurchaseInformations,
		IReceiptItemWithImage,
		IReceiptItemWithInternalNote,
		IReceiptItemWithPlannedDuration,
		IReceiptItemWithLeasingAndService
	{
	}
}
