/*
 * Composes the customer offer from receipt mix-ins. Unlike orders and invoices, it adds
 * classifications, a complete reason and a cart. It shares the leasing and service terms with
 * orders.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.Offers
{
	public partial interface IReceiptOffer : ICustomerReceiptBase, IReceiptBase, IBaseEntity,
		IReceiptWithDeliveryDate,
		IReceiptWithDeliveryCondition,
		IReceiptWithPaymentCondition,
		IReceiptWithAlternativeDeliveryAddress,
		IReceiptWithAlternativeInvoiceAddress,
		IReceiptWithAlternativeLicenseeAddress,
		IReceiptWithClassifications,
		IReceiptWithPartialDelivery,
		IReceiptWithLeasingAndService,
		IReceiptWithCompleteReason,
		IReceiptWithContract,
		IReceiptWithProvision,
		IReceiptWithReceiptCondition,
		IReceiptWithReminderDate,
		IReceiptWithPurchaseOrderNumber,
		IReceiptWithAdditionalText,
		IReceiptWithProjectNumber,
		IReceiptWithIsCash,
		IReceiptWithFixableCurrencyFactor,
		IReceiptWithCampaign,
		IReceiptWithUserState,
		IReceiptWithCart
	{
		/// <summary>
		/// Settable list of offer items.
		/// </summary>
		IList<IReceiptOfferItem> Items { get; set; }
	}
}
