/*
 * Composes a credit voucher line from item mix-ins such as origin, contract, discount and RMA, and
 * adds one service classification reference.
 */
namespace Bradefen.Interfaces.Sales.Receipts.CreditVouchers
{
	public partial interface IReceiptCreditVoucherItem : ICustomerReceiptItemBase, IReceiptItemBase, IBaseEntity,
		IReceiptItemWithOrigin,
		IReceiptItemWithContract,
		IReceiptItemWithBalanceItem,
		IReceiptItemWithOnlyPriceValue,
		IReceiptItemWithBarcodes,
		IReceiptItemWithFormatting,
		IReceiptItemWithRevenueAccount,
		IReceiptItemWithPurchaseOrderNumber,
		IReceiptItemWithDiscount,
		IReceiptItemWithPreparationDate,
		IReceiptItemWithDeliveryDate,
		IReceiptItemWithRMA
	{
		/// <summary>
		/// Nullable, so a line may carry no classification.
		/// </summary>
		int? ReceiptItemServiceArticleClassificationI3D { get; set; }
	}
}
