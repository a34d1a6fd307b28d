namespace Bradefen.Interfaces.Sales.Receipts.DeliveryLists
{
	public partial interface IReceiptDeliveryListItem : ICustomerReceiptItemBase, IReceiptItemBase, IBaseEntity,
		IReceiptItemWithOrigin,
		IReceiptItemWithContract,
		IReceiptItemWithBalanceItem,
		IReceiptItemWithPurchaseInformations,
		IReceiptItemWithBarcodes,
		IReceiptItemWithFormatting,
		IReceiptItemWithRevenueAccount,
		IReceiptItemWithPurchaseOrderNumber,
		IReceiptItemWithDiscount,
		IReceiptItemWithPreparationDate,
		IReceiptItemWithDeliveryDate,
		IReceiptItemWithLicenseDate,
		IReceiptItemWithTimer,
		IReceiptItemWithMasterDataListSerialNumberI3D,
		IReceiptItemWithRMA
	{
	}
}
