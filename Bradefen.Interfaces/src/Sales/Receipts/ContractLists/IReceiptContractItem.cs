namespace Bradefen.Interfaces.Sales.Receipts.ContractLists
{
	public partial interface IReceiptContractItem : ICustomerReceiptItemBase, IReceiptItemBase, IBaseEntity,
		IReceiptItemWithFormatting,
		IReceiptItemWithRevenueAccount,
		IReceiptItemWithDiscount,
		IReceiptItemWithImage,
		IReceiptItemWithPurchaseInformations,
		IReceiptItemWithContract,
		IReceiptItemWithPurchaseOrderNumber,
		IReceiptItemWithDeliveryDate,
		IReceiptItemWithPreparationDate,
		IReceiptItemWithMasterDataList,
		IReceiptItemWithOrigin,
		IReceiptItemWithBalanceItem,
		IReceiptItemWithValidDate
	{
	}
}
