/*
 * Composes the customer delivery list from receipt mix-ins. Besides the usual address, condition
 * and reference fields, it adds tracking, send date of product, escalation date, variable date and
 * combo box fields, user state and closure through RMA.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.DeliveryLists
{
	public partial interface IReceiptDeliveryList : ICustomerReceiptBase, IReceiptBase, IBaseEntity,
		IReceiptWithDeliveryDate,
		IReceiptWithPreparationDate,
		IReceiptWithDeliveryCondition,
		IReceiptWithAlternativeDeliveryAddress,
		IReceiptWithAlternativeInvoiceAddress,
		IReceiptWithReason,
		IReceiptWithVariableDateField,
		IReceiptWithAlternativeLicenseeAddress,
		IReceiptWithContract,
		IReceiptWithUsedAlternativeDeliveryAddress,
		IReceiptWithUsedAlternativeAddress,
		IReceiptWithProvision,
		IReceiptWithEscalationDate,
		IReceiptWithSendDateOfProduct,
		IReceiptWithPaymentCondition,
		IReceiptWithReminderDate,
		IReceiptWithPurchaseOrderNumber,
		IReceiptWithAdditionalText,
		IReceiptWithProjectNumber,
		IReceiptWithFixableCurrencyFactor,
		IReceiptWithCampaign,
		IReceiptWithTracking,
		IReceiptWithUserState,
		IReceiptWithVariableComboBoxField,
		IReceiptClosedThroughRMA
	{
		/// <summary>
		/// Settable list of delivery list items.
		/// </summary>
		IList<IReceiptDeliveryListItem> Items { get; set; }
	}
}
