/*
 * Holds the header data of a delivery list receipt and the items under it, on top of ReceiptBase.
 * The many nullable key and text fields are plain storage. The only behaviour is item handling:
 * the constructor creates an empty Items list, and the four overrides read, replace, append to and
 * remove from it. GetReceiptItems hands out a copy, while SetReceiptItems swaps in a new list, so
 * a copy taken earlier no longer follows Items after a replace.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.DeliveryLists;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.Data.Entities.Sales.Receipts.DeliveryLists;

public class ReceiptDeliveryList : ReceiptBase, IReceiptDeliveryList, ICustomerReceiptBase, IReceiptBase, IBaseEntity, IReceiptWithDeliveryDate, IReceiptWithPreparationDate, IReceiptWithDeliveryCondition, IReceiptWithAlternativeDeliveryAddress, IReceiptWithAlternativeInvoiceAddress, IReceiptWithReason, IReceiptWithVariableDateField, IReceiptWithAlternativeLicenseeAddress, IReceiptWithReminderDate, IReceiptWithContract, IReceiptWithUsedAlternativeDeliveryAddress, IReceiptWithUsedAlternativeAddress, IReceiptWithProvision, IReceiptWithEscalationDate, IReceiptWithSendDateOfProduct, IReceiptWithPaymentCondition, IReceiptWithPurchaseOrderNumber, IReceiptWithAdditionalText, IReceiptWithProjectNumber, IReceiptWithFixableCurrencyFactor, IReceiptWithCampaign, IReceiptWithTracking, IReceiptWithUserState, IReceiptWithVariableComboBoxField, IReceiptClosedThroughRMA
{
	public virtual int CustomerI3D { get; set; }

	public virtual int? SalesRepresentativeI3D { get; set; }
		
	public virtual int? OfficeStaffI3D { get; set; }
		
	public virtual string Information { get; set; }
		
	public virtual bool ShowInformation { get; set; }
		
	public virtual int? CostCenterI3D { get; set; }
		
	public virtual int? CostObjectI3D { get; set; }
		
	public virtual DateTime? ReminderDate { get; set; }
	
	public virtual string PurchaseOrderNumber { get; set; }
	
	public virtual string AdditionalText { get; set; }
	
	public virtual string ProjectNumber { get; set; }

	public virtual int? PaymentConditionI3D { get; set; }

	public virtual string PaymentConditionText { get; set; }

	public virtual DateTime? DeliveryDate { get; set; }

	public virtual DateTime? PreparationDate { get; set; }
	
	public virtual int? DeliveryConditionI3D { get; set; }

	public virtual string DeliveryConditionText { get; set; }

	/// <summary>
	/// Delivery, invoice and licensee addresses each use the same five fields: a text, three
	/// nullable keys and an information string. Nothing here keeps them consistent with each other.
	/// </summary>
	public virtual string DeliveryAddress { get; set; }

	public virtual int? DeliveryAddressCustomerI3D { get; set; }

	public virtual int? DeliveryAddressAddressI3D { get; set; }

	public virtual int? DeliveryAddressContactPersonI3D { get; set; }

	public virtual string DeliveryAddressInformation { get; set; }

	public virtual string InvoiceAddress { get; set; }

	public virtual int? InvoiceAddressCustomerI3D { get; set; }

	public virtual int? InvoiceAddressAddressI3D { get; set; }

	public virtual int? InvoiceAddressContactPersonI3D { get; set; }

	public virtual string InvoiceAddressInformation { get; set; }
	
	public virtual int? ReceiptReasonI3D { get; set; }

	public virtual string ReceiptReasonText { get; set; }
	
	public virtual DateTime? VariableDateField { get; set; }
	
	public virtual string LicenseeAddress { get; set; }

	public virtual int? LicenseeAddressCustomerI3D { get; set; }

	public virtual int? LicenseeAddressAddressI3D { get; set; }

	public virtual int? LicenseeAddressContactPersonI3D { get; set; }

	public virtual string LicenseeAddressInformation { get; set; }
	
	public virtual int? ContractI3D { get; set; }
	
	public virtual bool UsedAlternativeDeliveryAddress { get; set; }
	
	/// <summary>
	/// Not created by the constructor, so it is null until assigned.
	/// </summary>
	public virtual IList<ReceiptProvision> Provision { get; set; }
	
	public virtual DateTime? EscalationDate { get; set; }
	
	public virtual DateTime? SendDateOfProduct { get; set; }

	public virtual bool CurrencyFactorIsFixed { get; set; }
	
	public virtual int? CampaignI3D { get; set; }
	
	public virtual string TrackingNumber { get; set; }
	
	public virtual string TrackingNumberURL { get; set; }
	
	public virtual int? ReceiptUserStateI3D { get; set; }

	public virtual int? VariableComboBoxFieldI3D { get; set; }
	
	public ReceiptDeliveryList()
	{
		// Starts empty so that AddItem and GetReceiptItems work on a new instance without a null
		// check.
		Items = new List<IReceiptDeliveryListItem>();
	}
	
	public override BradefenObjectKindNumeric ReceiptKind
	{
		get
		{
			// Fixed for the class, so the derived ReceiptDeliveryListVersion reports the same
			// kind.
			return BradefenObjectKindNumeric.DeliveryListClass;
		}
	}
	
	public override IEnumerable<IReceiptItemBase> GetReceiptItems()
	{
		// Copies the references into a new list, so adding to or removing from the result leaves
		// Items unchanged, while the items themselves are shared.
		return new List<IReceiptItemBase>(Items);
	}
	
	public override void SetReceiptItems(IEnumerable<IReceiptItemBase> items)
	{
		// Keeps only elements that implement IReceiptDeliveryListItem and drops nulls, so three
		// delivery list items plus one other item give a list of three. A null argument throws.
		Items = items.OfType<IReceiptDeliveryListItem>().ToList();
	}
	
	public override void AddItem(IReceiptItemBase receiptItem)
	{
		// Adds only a ReceiptDeliveryListItem or a subclass of it. Null or any other type is
		// ignored without error, even another implementation of IReceiptDeliveryListItem that
		// SetReceiptItems would keep.
		if (!(receiptItem is ReceiptDeliveryListItem)) return;
		Items.Add((ReceiptDeliveryListItem)receiptItem);
	}
	
	public override void RemoveItem(IReceiptItemBase receiptItem)
	{
		// For any other type the cast gives null, so nothing is removed unless a null was stored.
		// Otherwise the first equal entry is removed.
		Items.Remove(receiptItem as ReceiptDeliveryListItem);
	}

	public virtual IList<IReceiptDeliveryListItem> Items { get; set; }
	
	public virtual bool ClosedThroughRMA { get; set; }

	public virtual bool IsLendAdvanceRMA { get; set; }

}
