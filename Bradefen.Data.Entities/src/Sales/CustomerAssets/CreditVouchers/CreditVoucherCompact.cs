/*
 * Holds a reduced view of a credit voucher: identity and dates, customer and address text,
 * advisers, conditions, currency data, and net and tax totals, plus its compact items. The
 * constructor gives Items an empty list, so callers can add items straight away unless a setter
 * replaces it.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.CreditVouchers;

public class CreditVoucherCompact : BaseEntity
{
    public CreditVoucherCompact()
    {
        Items = [];
    }

    public virtual int Number { get; set; }
    public virtual string PurchaseOrderNumber { get; set; }
    public virtual DateTime Date { get; set; }
    public virtual DateTime ChangeDate { get; set; }
    public virtual string CustomerName { get; set; }
    public virtual string AdditionalText { get; set; }
    public virtual int Version { get; set; }
    public virtual string Receiver { get; set; }
    public virtual string AddressStreet { get; set; }
    /// <summary>
    /// AddressIsPostboxActive is nullable, so readers must handle null as well as true and false
    /// when choosing between AddressPostbox and AddressStreet.
    /// </summary>
    public virtual bool? AddressIsPostboxActive { get; set; }
    public virtual string AddressPostbox { get; set; }
    public virtual string AddressZip { get; set; }
    public virtual string AddressCity { get; set; }
    public virtual string AddressContactFirstName { get; set; }
    public virtual string AddressContactLastName { get; set; }
    public virtual int? BranchI3D { get; set; }
    public virtual int CustomerI3D { get; set; }
    public virtual int? EditorI3D { get; set; }
    public virtual bool ExclusiveOfVat { get; set; }
    public virtual string ProjectNumber { get; set; }
    public virtual int? Adviser1I3D { get; set; }
    public virtual int? Adviser2I3D { get; set; }
    public virtual int? Adviser3I3D { get; set; }
    public virtual int? Adviser4I3D { get; set; }
    public virtual int State { get; set; }
    public virtual int? PaymentConditionI3D { get; set; }
    public virtual string PaymentCondition { get; set; }
    public virtual string DeliveryAddress { get; set; }
    public virtual string InvoiceAddress { get; set; }
    /// <summary>
    /// Sales and purchase totals each come as net and tax pairs in a plain and an FC variant,
    /// giving eight decimal figures.
    /// </summary>
    public virtual decimal NetPrice { get; set; }
    public virtual decimal TaxPrice { get; set; }
    public virtual decimal NetPriceFC { get; set; }
    public virtual decimal TaxPriceFC { get; set; }
    public virtual decimal NetPurchasePrice { get; set; }
    public virtual decimal TaxPurchasePrice { get; set; }
    public virtual decimal NetPurchasePriceFC { get; set; }
    public virtual decimal TaxPurchasePriceFC { get; set; }
    public virtual int CurrencyI3D { get; set; }
    /// <summary>
    /// CurrencyFactor is a float while the totals are decimals, so combining them needs an explicit
    /// cast.
    /// </summary>
    public virtual float CurrencyFactor { get; set; }
    public virtual string CurrencyString { get; set; }
    public virtual bool IsCashAsset { get; set; }
    public virtual IList<CreditVoucherItemCompact> Items { get; set; }
}
