/*
 * Composes the customer order from receipt mix-ins. Unlike offers, it adds commission and
 * mounting, blockable purchasing, helpdesk creation, direct delivery, and preparation and variable
 * dates. Leasing and service come from the same mix-in that offers use.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.Orders
{
	public partial interface IReceiptOrder : ICustomerReceiptBase, IReceiptBase, IBaseEntity,
		IReceiptWithDeliveryDate,
		IReceiptWithPreparationDate,
		IReceiptWithDeliveryCondition,
		IReceiptWithPaymentCondition,
		IReceiptWithAlternativeDeliveryAddress,
		IReceiptWithAlternativeInvoiceAddress,
		IReceiptWithVariableDateField,
		IReceiptWithCommisionAndMounting,
		IReceiptWithAlternativeLicenseeAddress,
		IReceiptWithPartialDelivery,
		IReceiptWithBlockablePurchasing,
		IReceiptWithLeasingAndService,
		IReceiptWithContract,
		IReceiptWithHelpdeskCreation,
		IReceiptWithDirectDelivery,
		IReceiptWithProvision,
		IReceiptWithReceiptCondition,
		IReceiptWithReminderDate,
		IReceiptWithPurchaseOrderNumber,
		IReceiptWithAdditionalText,
		IReceiptWithProjectNumber,
		IReceiptWithFixableCurrencyFactor,
		IReceiptWithCampaign,
		IReceiptWithUserState
	{
		/// <summary>
		/// Settable list of order items.
		/// </summary>
		IList<IReceiptOrderItem> Items { get; set; }
	}
}
