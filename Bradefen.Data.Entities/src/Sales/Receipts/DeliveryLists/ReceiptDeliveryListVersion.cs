/*
 * A delivery list that adds OriginalI3D and IReceiptVersion to everything ReceiptDeliveryList has.
 * It inherits the base constructor, so Items starts as an empty list, ReceiptKind still returns
 * DeliveryListClass, and the item overrides behave as in the base class. No version-specific item
 * type is enforced, so plain ReceiptDeliveryListItem objects are accepted as well.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.DeliveryLists;

namespace Bradefen.Data.Entities.Sales.Receipts.DeliveryLists;

public class ReceiptDeliveryListVersion : ReceiptDeliveryList, IReceiptDeliveryListVersion, IReceiptDeliveryList, ICustomerReceiptBase, IReceiptBase, IBaseEntity, IReceiptWithDeliveryDate, IReceiptWithPreparationDate, IReceiptWithDeliveryCondition, IReceiptWithAlternativeDeliveryAddress, IReceiptWithAlternativeInvoiceAddress, IReceiptWithReason, IReceiptWithVariableDateField, IReceiptWithAlternativeLicenseeAddress, IReceiptWithReminderDate, IReceiptWithContract, IReceiptWithUsedAlternativeDeliveryAddress, IReceiptWithUsedAlternativeAddress, IReceiptWithProvision, IReceiptWithEscalationDate, IReceiptWithSendDateOfProduct, IReceiptWithPaymentCondition, IReceiptWithPurchaseOrderNumber, IReceiptWithAdditionalText, IReceiptWithProjectNumber, IReceiptWithFixableCurrencyFactor, IReceiptWithCampaign, IReceiptWithTracking, IReceiptWithUserState, IReceiptWithVariableComboBoxField, IReceiptClosedThroughRMA, IReceiptVersion
{
	/// <summary>
	/// The only field added to the delivery list; unlike the item version, there is no
	/// ReceiptVersionI3D here.
	/// </summary>
	public virtual int OriginalI3D { get; set; }
}
