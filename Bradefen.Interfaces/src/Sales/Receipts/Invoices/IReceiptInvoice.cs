/*
 * Composes the customer invoice from receipt mix-ins. Besides address, delivery and tracking
 * fields, it includes payment with its condition, ESR, Mandat, collective account and an external
 * invoice reference.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.Invoices
{
	public partial interface IReceiptInvoice : ICustomerReceiptBase, IReceiptBase, IBaseEntity,
		IReceiptWithDeliveryDate,
		IReceiptWithPreparationDate,
		IReceiptWithDeliveryCondition,
		IReceiptWithAlternativeDeliveryAddress,
		IReceiptWithAlternativeInvoiceAddress,
		IReceiptWithVariableDateField,
		IReceiptWithAlternativeLicenseeAddress,
		IReceiptWithPartialDelivery,
		IReceiptWithContract,
		IReceiptWithUsedAlternativeDeliveryAddress,
		IReceiptWithUsedAlternativeAddress,
		IReceiptWithUsedAlternativeInvoiceAddress,
		IReceiptWithMandat,
		IReceiptWithProvision,
		IReceiptWithPaymentCondition,
		IReceiptWithEsr,
		IReceiptWithPayment,
		IReceiptWithIsCash,
		IReceiptWithReminderDate,
		IReceiptWithPurchaseOrderNumber,
		IReceiptWithAdditionalText,
		IReceiptWithProjectNumber,
		IReceiptWithExternalInvoiceReference,
		IReceiptWithFixableCurrencyFactor,
		IReceiptWithCollectiveAccount,
		IReceiptWithCampaign,
		IReceiptWithTracking,
		IReceiptWithUserState
	{
		/// <summary>
		/// IsFixed is a plain bool declared on the invoice itself rather than taken from a mix-in.
		/// </summary>
		bool IsFixed { get; set; }
		/// <summary>
		/// Nullable; null means no order reference is stored.
		/// </summary>
		int? DownPaymentForOrderI3D { get; set; }
		/// <summary>
		/// Settable list of invoice items.
		/// </summary>
		IList<IReceiptInvoiceItem> Items { get; set; }
	}
}
