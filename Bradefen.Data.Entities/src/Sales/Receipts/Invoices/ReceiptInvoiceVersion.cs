/*
 * An invoice that adds OriginalI3D and IReceiptVersion to ReceiptInvoice, following the same
 * pattern as ReceiptDeliveryListVersion. Its declared interfaces include payment, cash, partial
 * delivery and collective account interfaces that the delivery list lacks. They leave out
 * IReceiptWithReason and IReceiptClosedThroughRMA.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.Invoices;
using Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;

namespace Bradefen.Data.Entities.Sales.Receipts.Invoices;

public class ReceiptInvoiceVersion : ReceiptInvoice, IReceiptInvoiceVersion, IReceiptInvoice, ICustomerReceiptBase, IReceiptBase, IBaseEntity, IReceiptWithDeliveryDate, IReceiptWithPreparationDate, IReceiptWithDeliveryCondition, IReceiptWithAlternativeDeliveryAddress, IReceiptWithAlternativeInvoiceAddress, IReceiptWithVariableDateField, IReceiptWithAlternativeLicenseeAddress, IReceiptWithPartialDelivery, IReceiptWithContract, IReceiptWithUsedAlternativeDeliveryAddress, IReceiptWithUsedAlternativeAddress, IReceiptWithUsedAlternativeInvoiceAddress, IReceiptWithMandat, IReceiptWithProvision, IReceiptWithPaymentCondition, IReceiptWithEsr, IReceiptWithPayment, IReceiptWithIsCash, IReceiptWithReminderDate, IReceiptWithPurchaseOrderNumber, IReceiptWithAdditionalText, IReceiptWithProjectNumber, IReceiptWithExternalInvoiceReference, IReceiptWithFixableCurrencyFactor, IReceiptWithCollectiveAccount, IReceiptWithCampaign, IReceiptWithTracking, IReceiptWithUserState, IReceiptVersion
{
	/// <summary>
	/// The single added key, as in ReceiptDeliveryListVersion; there is no ReceiptVersionI3D.
	/// </summary>
	public virtual int OriginalI3D { get; set; }
}
