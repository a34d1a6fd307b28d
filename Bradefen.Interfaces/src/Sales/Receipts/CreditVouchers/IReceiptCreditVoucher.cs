/*
 * Composes the customer credit voucher from receipt mix-ins, including both the used-alternative
 * delivery flag and the used-alternative invoice flag, and exposes its lines as credit voucher
 * items.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.CreditVouchers
{
	public partial interface IReceiptCreditVoucher : ICustomerReceiptBase, IReceiptBase, IBaseEntity,
		IReceiptWithReason,
		IReceiptWithAlternativeLicenseeAddress,
		IReceiptWithAlternativeDeliveryAddress,
		IReceiptWithAlternativeInvoiceAddress,
		IReceiptWithContract,
		IReceiptWithUsedAlternativeDeliveryAddress,
		IReceiptWithUsedAlternativeAddress,
		IReceiptWithUsedAlternativeInvoiceAddress,
		IReceiptWithProvision,
		IReceiptWithReceiptCondition,
		IReceiptWithOnlyPriceValue,
		IReceiptWithReminderDate,
		IReceiptWithPurchaseOrderNumber,
		IReceiptWithAdditionalText,
		IReceiptWithProjectNumber,
		IReceiptWithIsCash,
		IReceiptWithFixableCurrencyFactor,
		IReceiptWithCampaign
	{
		/// <summary>
		/// Typed to credit voucher items; the list is settable, so it can be swapped wholesale.
		/// </summary>
		IList<IReceiptCreditVoucherItem> Items { get; set; }
	}
}
