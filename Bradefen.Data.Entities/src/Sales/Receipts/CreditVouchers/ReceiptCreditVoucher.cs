/*
 * Represents a credit voucher receipt on top of ReceiptBase: customer, staff, cost assignment,
 * condition and reason, three address blocks, contract and campaign links, and a list of credit
 * voucher items. All the inherited item operations work on Items, which the constructor starts
 * empty, and ReceiptKind always reports CreditVoucherClass. Items reach the list through two paths
 * with different filters: SetReceiptItems keeps any IReceiptCreditVoucherItem, while AddItem
 * accepts only the concrete ReceiptCreditVoucherItem.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.CreditVouchers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.Data.Entities.Sales.Receipts.CreditVouchers;

public class ReceiptCreditVoucher : ReceiptBase, IReceiptCreditVoucher
{
    public ReceiptCreditVoucher()
    {
        // Starting with an empty list lets AddItem, RemoveItem and GetReceiptItems run on a new
        // voucher without a null check. Provision gets no such default and stays null until it is
        // assigned.
        Items = new List<IReceiptCreditVoucherItem>();
    }

    #region Spezific Properties

    public virtual int CustomerI3D
    {
        get;
        set;
    }

    public virtual int? SalesRepresentativeI3D
    {
        get;
        set;
    }

    public virtual int? OfficeStaffI3D
    {
        get;
        set;
    }

    public virtual string Information
    {
        get;
        set;
    }

    public virtual bool ShowInformation
    {
        get;
        set;
    }

    public virtual int? CostCenterI3D
    {
        get;
        set;
    }

    public virtual int? CostObjectI3D
    {
        get;
        set;
    }

    public virtual DateTime? ReminderDate
    {
        get;
        set;
    }

    public virtual string PurchaseOrderNumber
    {
        get;
        set;
    }

    public virtual string AdditionalText
    {
        get;
        set;
    }

    public virtual string ProjectNumber
    {
        get;
        set;
    }

    public virtual bool IsCashAsset
    {
        get;
        set;
    }

    public virtual int? ReceiptConditionI3D
    {
        get;
        set;
    }

    public virtual string ReceiptConditionText
    {
        get;
        set;
    }

    public virtual int? ReceiptReasonI3D
    {
        get;
        set;
    }

    public virtual string ReceiptReasonText
    {
        get;
        set;
    }

    public virtual string DeliveryAddress
    {
        get;
        set;
    }

    public virtual int? DeliveryAddressCustomerI3D
    {
        get;
        set;
    }

    public virtual int? DeliveryAddressAddressI3D
    {
        get;
        set;
    }

    public virtual int? DeliveryAddressContactPersonI3D
    {
        get;
        set;
    }

    public virtual string DeliveryAddressInformation
    {
        get;
        set;
    }

    public virtual string InvoiceAddress
    {
        get;
        set;
    }

    public virtual int? InvoiceAddressCustomerI3D
    {
        get;
        set;
    }

    public virtual int? InvoiceAddressAddressI3D
    {
        get;
        set;
    }

    public virtual int? InvoiceAddressContactPersonI3D
    {
        get;
        set;
    }

    public virtual string InvoiceAddressInformation
    {
        get;
        set;
    }

    public virtual string LicenseeAddress
    {
        get;
        set;
    }

    public virtual int? LicenseeAddressCustomerI3D
    {
        get;
        set;
    }

    public virtual int? LicenseeAddressAddressI3D
    {
        get;
        set;
    }

    public virtual int? LicenseeAddressContactPersonI3D
    {
        get;
        set;
    }

    public virtual string LicenseeAddressInformation
    {
        get;
        set;
    }

    public virtual int? ContractI3D
    {
        get;
        set;
    }

    public virtual bool UsedAlternativeDeliveryAddress
    {
        get;
        set;
    }

    public virtual bool UsedAlternativeInvoiceAddress
    {
        get;
        set;
    }

    public virtual IList<ReceiptProvision> Provision
    {
        get;
        set;
    }

    public virtual bool OnlyPriceValue
    {
        get;
        set;
    }

    public virtual bool CurrencyFactorIsFixed
    {
        get;
        set;
    }

    public virtual int? CampaignI3D
    {
        get;
        set;
    }
    #endregion

    #region Interface of inherited classes
    public override BradefenObjectKindNumeric ReceiptKind
    {
        get
        {
            // The value is the same for every instance. Used as ContractItemsContingent.AssetKind,
            // it makes DBQuantity come out negative.
            return BradefenObjectKindNumeric.CreditVoucherClass;
        }
    }

    public override IEnumerable<IReceiptItemBase> GetReceiptItems()
    {
        // Returns a new list copied from Items, so callers can add to or remove from the result
        // without changing the voucher. The item objects themselves are not copied.
        return new List<IReceiptItemBase>(Items);
    }

    public override void SetReceiptItems(IEnumerable<IReceiptItemBase> items)
    {
        // Replaces Items with a new list that keeps, in input order, only the elements
        // implementing IReceiptCreditVoucherItem. Other item kinds and null elements are dropped
        // silently, and a null argument makes OfType throw.
        Items = items.OfType<IReceiptCreditVoucherItem>().ToList();
    }

    public override void AddItem(IReceiptItemBase receiptItem)
    {
        // Null and every other type are ignored without error, including other
        // IReceiptCreditVoucherItem implementations.
        if (receiptItem is not ReceiptCreditVoucherItem)
        {
            return;
        }

        Items.Add((ReceiptCreditVoucherItem)receiptItem);
    }

    public override void RemoveItem(IReceiptItemBase receiptItem)
    {
        // Any other type becomes null through the as cast, so the list then removes a null entry
        // if it holds one and otherwise removes nothing.
        Items.Remove(receiptItem as ReceiptCreditVoucherItem);
    }
    #endregion

    #region Properties of inherited classes
    public virtual IList<IReceiptCreditVoucherItem> Items
    {
        get;
        set;
    }
    #endregion
}
