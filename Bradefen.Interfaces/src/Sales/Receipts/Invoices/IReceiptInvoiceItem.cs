/*
 * Composes an invoice line from item mix-ins such as origin, contract, license date, purchase
 * information, timer and serial number reference.
 */
using System;

namespace Bradefen.Interfaces.Sales.Receipts.Invoices
{
	public partial interface IReceiptInvoiceItem : ICustomerReceiptItemBase, IReceiptItemBase, IBaseEntity,
		IReceiptItemWithOrigin,
		IReceiptItemWithContract,
		IReceiptItemWithBalanceItem,
		IReceiptItemWithLicenseDate,
		IReceiptItemWithPurchaseInformations,
		IReceiptItemWithBarcodes,
		IReceiptItemWithFormatting,
		IReceiptItemWithRevenueAccount,
		IReceiptItemWithPurchaseOrderNumber,
		IReceiptItemWithDiscount,
		IReceiptItemWithPreparationDate,
		IReceiptItemWithDeliveryDate,
		IReceiptItemWithTimer,
		IReceiptItemWithMasterDataListSerialNumberI3D
	{
		/// <summary>
		/// Optional service classification reference, the same member that credit voucher items
		/// carry.
		/// </summary>
		int? ReceiptItemServiceArticleClassificationI3D { get; set; }
		/// <summary>
		/// Nullable; null means no different balance date is set.
		/// </summary>
		DateTime? DifferentBalanceDate { get; set; }
	}
}
