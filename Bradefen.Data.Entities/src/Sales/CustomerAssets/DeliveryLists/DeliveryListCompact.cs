/*
 * Holds a reduced view of a delivery list: identity, dates, customer and addresses, advisers,
 * delivery and payment conditions, tracking number, currency data and many totals, plus compact
 * items. The constructor gives Items an empty list, so items can be added at once.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.DeliveryLists;

public class DeliveryListCompact : BaseEntity
{
    public DeliveryListCompact()
    {
        Items = [];
    }

    public virtual int Number { get; set; }
    public virtual string PurchaseOrderNumber { get; set; }
    public virtual DateTime Date { get; set; }
    public virtual DateTime ChangeDate { get; set; }
    public virtual string CustomerName { get; set; }
    /// <summary>
    /// DeliveryDate and SupplyDate are nullable, so either may be missing, while Date is
    /// non-nullable and defaults to DateTime.MinValue.
    /// </summary>
    public virtual DateTime? DeliveryDate { get; set; }
    public virtual string AdditionalText { get; set; }
    public virtual DateTime? SupplyDate { get; set; }
    public virtual int Version { get; set; }
    public virtual string Receiver { get; set; }
    public virtual int? BranchI3D { get; set; }
    public virtual int? EditorI3D { get; set; }
    public virtual bool ExclusiveOfVat { get; set; }
    public virtual string ProjectNumber { get; set; }
    public virtual int? Adviser1I3D { get; set; }
    public virtual int? Adviser2I3D { get; set; }
    public virtual int? Adviser3I3D { get; set; }
    public virtual int? Adviser4I3D { get; set; }
    public virtual int State { get; set; }
    public virtual int? DeliveryConditionI3D { get; set; }
    public virtual string DeliveryCondition { get; set; }
    public virtual int? PaymentConditionI3D { get; set; }
    public virtual string PaymentCondition { get; set; }
    public virtual string DeliveryAddress { get; set; }
    public virtual string InvoiceAddress { get; set; }
    public virtual string TrackingNumber { get; set; }
    /// <summary>
    /// Totals form a grid: net or tax, sales or purchase, plain or FC, and with or without the
    /// Complete suffix. That gives sixteen decimals, which are stored independently and not derived
    /// here.
    /// </summary>
    public virtual decimal NetPrice { get; set; }
    public virtual decimal TaxPrice { get; set; }
    public virtual decimal NetPriceComplete { get; set; }
    public virtual decimal TaxPriceComplete { get; set; }
    public virtual decimal NetPriceFC { get; set; }
    public virtual decimal TaxPriceFC { get; set; }
    public virtual decimal NetPriceFCComplete { get; set; }
    public virtual decimal TaxPriceFCComplete { get; set; }
    public virtual decimal NetPurchasePrice { get; set; }
    public virtual decimal TaxPurchasePrice { get; set; }
    public virtual decimal NetPurchasePriceComplete { get; set; }
    public virtual decimal TaxPurchasePriceComplete { get; set; }
    public virtual decimal NetPurchasePriceFC { get; set; }
    public virtual decimal TaxPurchasePriceFC { get; set; }
    public virtual decimal NetPurchasePriceFCComplete { get; set; }
    public virtual decimal TaxPurchasePriceFCComplete { get; set; }
    public virtual int CurrencyI3D { get; set; }
    /// <summary>
    /// CurrencyFactor is a float and the totals are decimals, so converting between them requires
    /// an explicit cast.
    /// </summary>
    public virtual float CurrencyFactor { get; set; }
    public virtual string CurrencyString { get; set; }
    public virtual int CustomerI3D { get; set; }
    /// <summary>
    /// ClosedThroughRMA is a non-nullable bool, so it reads false when unset.
    /// </summary>
    public virtual bool ClosedThroughRMA { get; set; }
    public virtual IList<DeliveryListItemCompact> Items { get; set; }
}
