/*
 * Entity for an order receipt. It stores header data such as the customer, conditions, addresses,
 * leasing and service terms, helpdesk creation, and delivery and purchasing flags, and it holds a
 * typed list of order items. Its item hooks work like the offer's. GetReceiptItems copies Items,
 * SetReceiptItems keeps only IReceiptOrderItem entries, AddItem accepts only ReceiptOrderItem
 * instances, and RemoveItem removes by cast. ReceiptOrderVersion inherits all of this unchanged,
 * including the OrderClass kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.Orders;

namespace Bradefen.Data.Entities.Sales.Receipts.Orders;

public class ReceiptOrder : ReceiptBase, IReceiptOrder
{
    /// <summary>
    /// Items starts empty so that GetReceiptItems and AddItem work before SetReceiptItems runs.
    /// Copying a null list would throw.
    /// </summary>
    public ReceiptOrder()
    {
        Items = new List<IReceiptOrderItem>();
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

    #endregion
    
    #region Dates und co
    
    public virtual DateTime? DeliveryDate { get; set; }
    public virtual DateTime? PreparationDate { get; set; }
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
    
    #region Variable Date Field

    public virtual DateTime? VariableDateField { get; set; }

    #endregion

    #region Commission und Montage

    public virtual bool Produced { get; set; }

    #endregion

    #region Lizenznehmeradresse

    public virtual string LicenseeAddress { get; set; }
    public virtual int? LicenseeAddressCustomerI3D { get; set; }
    public virtual int? LicenseeAddressAddressI3D { get; set; }
    public virtual int? LicenseeAddressContactPersonI3D { get; set; }
    public virtual string LicenseeAddressInformation { get; set; }

    #endregion
    
    #region Teillieferung
    
    public virtual bool IsPartialDeliveryPossible { get; set; }

    #endregion

    #region Verkaufsblockierung

    public virtual bool IsPurchasingBlocked { get; set; }

    #endregion

    #region Leasing und Service

    /// <summary>
    /// The leasing and service amounts, months and percentages are stored independently. No member
    /// here computes one from another.
    /// </summary>
    public virtual bool IsLeasingActive { get; set; }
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

    #region Vertrag
    
    public virtual int? ContractI3D { get; set; }

    #endregion

    #region Helpdeskanlage

    public virtual ReceiptHelpdeskCreation CreateHelpdesks { get; set; }

    #endregion

    #region Direkte-Lieferung

    public virtual bool IsDirectDeliveryPossible { get; set; }

    #endregion

    #region Provision
    
    /// <summary>
    /// The constructor does not initialise Provision, so it remains null until assigned.
    /// </summary>
    public virtual IList<ReceiptProvision> Provision { get; set; }

    #endregion

    #region Angebotsrechnung Fixierung

    public virtual bool CurrencyFactorIsFixed { get; set; }

    #endregion
    
    public virtual int? CampaignI3D { get; set; }
    
    public virtual int? ReceiptUserStateI3D { get; set; }

    /// <summary>
    /// This is fixed to OrderClass, and ReceiptOrderVersion does not override it, so versions
    /// report OrderClass as well.
    /// </summary>
    public override BradefenObjectKindNumeric ReceiptKind => BradefenObjectKindNumeric.OrderClass;

    /// <summary>
    /// The copy protects Items from changes to the returned list's membership. The item objects
    /// themselves are shared.
    /// </summary>
    public override IEnumerable<IReceiptItemBase> GetReceiptItems()
    {
        return new List<IReceiptItemBase>(Items);
    }

    /// <summary>
    /// Entries that are not IReceiptOrderItem, and nulls, are dropped without notice. For example,
    /// three order items plus one offer item yield 3 entries. A null argument throws
    /// ArgumentNullException.
    /// </summary>
    public override void SetReceiptItems(IEnumerable<IReceiptItemBase> items)
    {
        Items = items.OfType<IReceiptOrderItem>().ToList();
    }

    /// <summary>
    /// The concrete-class test lets subclasses such as ReceiptOrderItemVersion through. It rejects
    /// null and any other IReceiptOrderItem implementation without a signal.
    /// </summary>
    public override void AddItem(IReceiptItemBase receiptItem)
    {
        if (receiptItem is not ReceiptOrderItem)
        {
            return;
        }
        
        Items.Add((ReceiptOrderItem) receiptItem);
    }

    /// <summary>
    /// A non-ReceiptOrderItem becomes null through `as`. The result of Remove is ignored, so a
    /// missing item causes no error.
    /// </summary>
    public override void RemoveItem(IReceiptItemBase receiptItem)
    {
        Items.Remove(receiptItem as ReceiptOrderItem);
    }

    #region IReceiptOrder Member

    /// <summary>
    /// This list backs every item hook above. Setting it directly bypasses the IReceiptOrderItem
    /// filter in SetReceiptItems.
    /// </summary>
    public virtual IList<IReceiptOrderItem> Items { get; set; }

    #endregion IReceiptOrder Member
}
