namespace Bradefen.Interfaces.Sales.Receipts.Orders
{
	public partial interface IReceiptOrderItem : ICustomerReceiptItemBase, IReceiptItemBase, IBaseEntity,
		IReceiptItemWithOrigin,
		IReceiptItemWithPickingAndMounting,
		IReceiptItemWithContract,
		IReceiptItemWithHelpdesk,
		IReceiptItemWithPlannedDuration,
		IReceiptItemWithOrdering,
		IReceiptItemWithPurchasePriceFromSupplier,
		IReceiptItemWithBalanceItem,
		IReceiptItemWithFormatting,
		IReceiptItemWithDiscount,
		IReceiptItemWithPurchaseOrderNumber,
		IReceiptItemWithPreparationDate,
		IReceiptItemWithDeliveryDate,
		IReceiptItemWithRevenueAccount,
		IReceiptItemWithBarcodes,
		IReceiptItemWithPurchaseInformations,
		IReceiptItemWithInternalNote,
		IReceiptItemWithLicenseDate,
		IReceiptItemWithTimer,
		IReceiptItemWithDirectDelivery,
		IReceiptItemWithMasterDataListSerialNumberI3D,
		IReceiptItemWithLeasingAndService
	{
	}
}
