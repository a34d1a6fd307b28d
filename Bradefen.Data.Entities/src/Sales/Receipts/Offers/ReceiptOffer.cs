/*
 * Entity for an offer receipt: it stores header data such as the customer, conditions, addresses,
 * leasing and service terms and cart fields, and it holds a typed list of offer items. The
 * base-class item hooks convert between the generic IReceiptItemBase view and the typed Items
 * list. GetReceiptItems hands out a copy of that list, SetReceiptItems replaces it with only the
 * offer items from its input, AddItem accepts only the concrete ReceiptOfferItem, and RemoveItem
 * removes by cast. The constructor starts Items as an empty list, so adding and reading items
 * works before SetReceiptItems is ever called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.Offers;

namespace Bradefen.Data.Entities.Sales.Receipts.Offers;

public class ReceiptOffer : ReceiptBase, IReceiptOffer
{
    /// <summary>
    /// Items starts as an empty list. Without it, GetReceiptItems would throw, because the List
    /// copy constructor rejects null, and AddItem would fail on a null list until SetReceiptItems
    /// ran.
    /// </summary>
    public ReceiptOffer()
    {
        Items = new List<IReceiptOfferItem>();
    }

    #region Allgemeines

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
    public virtual bool IsCashAsset { get; set; }

    #endregion

    #region Dates und co

    public virtual DateTime? DeliveryDate { get; set; }
    public virtual int? ReceiptConditionI3D { get; set; }
    public virtual string ReceiptConditionText { get; set; }
    public virtual int? DeliveryConditionI3D { get; set; }
    public virtual string DeliveryConditionText { get; set; }
    public virtual int? PaymentConditionI3D { get; set; }
    public virtual string PaymentConditionText { get; set; }

    #endregion

    #region Adressen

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

    #endregion

    #region Lizenznehmeradresse

    public virtual string LicenseeAddress { get; set; }
    public virtual int? LicenseeAddressCustomerI3D { get; set; }
    public virtual int? LicenseeAddressAddressI3D { get; set; }
    public virtual int? LicenseeAddressContactPersonI3D { get; set; }
    public virtual string LicenseeAddressInformation { get; set; }

    #endregion

    #region Klassifizierungen

    public virtual DateTime? ProjectEnd { get; set; }
    public virtual int? ProductGroupClassificationI3D { get; set; }
    public virtual int? ProbabilityClassificationI3D { get; set; }

    #endregion

    #region Teillieferung

    public virtual bool IsPartialDeliveryPossible { get; set; }
    public virtual bool IsLeasingActive { get; set; }
    /// <summary>
    /// The leasing and service fields below are stored as set. Nothing in this class derives a rate
    /// per month from the fee, the months or the percent.
    /// </summary>
    public virtual decimal LeasingFee { get; set; }
    public virtual int LeasingMonths { get; set; }
    public virtual decimal LeasingRatePercent { get; set; }
    public virtual decimal LeasingRatePerMonth { get; set; }
    public virtual bool IsServiceActive { get; set; }
    public virtual decimal ServiceFee { get; set; }
    public virtual int ServiceMonths { get; set; }
    public virtual decimal ServiceRatePercent { get; set; }
    public virtual decimal ServiceRatePerMonth { get; set; }

    #endregion

    #region Abschlussgrund

    public virtual int? CompleteReasonI3D { get; set; }
    public virtual string CompleteReasonText { get; set; }

    #endregion

    #region Vertrag

    public virtual int? ContractI3D { get; set; }

    #endregion

    #region Provision

    /// <summary>
    /// The constructor does not initialise Provision, so it stays null until something assigns it.
    /// </summary>
    public virtual IList<ReceiptProvision> Provision { get; set; }

    #endregion

    #region Angebotsrechnung Fixierung

    public virtual bool CurrencyFactorIsFixed { get; set; }

    #endregion

    public virtual int? CampaignI3D { get; set; }

    public virtual int? ReceiptUserStateI3D { get; set; }

    #region Warenkorb

    public virtual bool IsCart { get; set; }
    public virtual string CartName { get; set; }
    public virtual string CartDescription { get; set; }
    public virtual int? CartCreatorContactPersonI3D { get; set; }
    public virtual bool CartAssembleArticles { get; set; }
    public virtual ReceiptCartState? CartState { get; set; }

    #endregion

    #region IReceiptBase Member

    /// <summary>
    /// Every offer, whatever its data, reports the fixed kind OfferClass.
    /// </summary>
    public override BradefenObjectKindNumeric ReceiptKind => BradefenObjectKindNumeric.OfferClass;

    /// <summary>
    /// This returns a new list that holds the same item objects. Adding to or removing from the
    /// result leaves Items unchanged, but editing an item inside it changes the entity's item.
    /// </summary>
    public override IEnumerable<IReceiptItemBase> GetReceiptItems()
    {
        return new List<IReceiptItemBase>(Items);
    }

    /// <summary>
    /// OfType keeps only entries that implement IReceiptOfferItem, in input order, and drops nulls
    /// and other kinds without a signal. For example, an input of two offer items, one order item
    /// and a null leaves Items with 2 entries. A null argument throws ArgumentNullException.
    /// </summary>
    public override void SetReceiptItems(IEnumerable<IReceiptItemBase> items)
    {
        Items = items.OfType<IReceiptOfferItem>().ToList();
    }

    /// <summary>
    /// The check is against the concrete class, not the interface. So null, or any other
    /// IReceiptOfferItem implementation, returns here and is not added, even though SetReceiptItems
    /// would keep it.
    /// </summary>
    public override void AddItem(IReceiptItemBase receiptItem)
    {
        if (receiptItem is not ReceiptOfferItem)
        {
            return;
        }
        
        Items.Add((ReceiptOfferItem) receiptItem);
    }

    /// <summary>
    /// `as` turns anything that is not a ReceiptOfferItem into null, so such a call can only remove
    /// a null entry. The bool from Remove is discarded, so an item that is not present is ignored
    /// silently.
    /// </summary>
    public override void RemoveItem(IReceiptItemBase receiptItem)
    {
        Items.Remove(receiptItem as ReceiptOfferItem);
    }

    #endregion IReceiptBase Member

    #region IReceiptOffer Member

    /// <summary>
    /// This is the typed list behind all four item hooks. Assigning it directly skips the type
    /// filter that SetReceiptItems applies.
    /// </summary>
    public virtual IList<IReceiptOfferItem> Items { get; set; }

    #endregion IReceiptOffer Member
}
