/*
 * Holds the fields of one credit voucher line on top of ReceiptItemBase: its origin, contract and
 * balance link, article and pricing details, indent, group and expanded state, and visibility. It
 * also carries an order number, cost center, dates, revenue account, barcodes and an RMA item
 * link. It has no logic; every member is a plain auto-property, and ReceiptCreditVoucher keeps
 * these items in its Items list.
 */
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.CreditVouchers;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Receipts.CreditVouchers;

public class ReceiptCreditVoucherItem : ReceiptItemBase, IReceiptCreditVoucherItem
{
    #region Original Properties
    /// <summary>
    /// OriginKind and the two origin ids are independent nullable values, and nothing here requires
    /// them to be set together.
    /// </summary>
    public virtual ReceiptItemOrigin? OriginKind
    {
        get;
        set;
    }

    public virtual int? OriginReceiptI3D
    {
        get;
        set;
    }

    public virtual int? OriginReceiptItemI3D
    {
        get;
        set;
    }

    public virtual int? ReceiptItemServiceArticleClassificationI3D
    {
        get;
        set;
    }

    public virtual int? ContractI3D
    {
        get;
        set;
    }

    public virtual string BalanceID
    {
        get;
        set;
    }

    public virtual bool OnlyPriceValue
    {
        get;
        set;
    }

    public virtual string RichText
    {
        get;
        set;
    }

    public virtual ReceiptItemArticlePositionKind ArticlePositionKind
    {
        get;
        set;
    }

    public virtual decimal? PurchaseBasePrice
    {
        get;
        set;
    }

    public virtual decimal Discount
    {
        get;
        set;
    }

    public virtual decimal? OriginalPurchasePrice
    {
        get;
        set;
    }

    public virtual string ReasonForCustomPurchasePrice
    {
        get;
        set;
    }

    public virtual int Indent
    {
        get;
        set;
    }

    public virtual int GroupID
    {
        get;
        set;
    }

    /// <summary>
    /// Because this is nullable, an item can have no expanded state at all besides true and false.
    /// </summary>
    public virtual bool? Expanded
    {
        get;
        set;
    }

    public virtual bool IsBillingPartList
    {
        get;
        set;
    }

    public virtual ReceiptItemVisibility Visible
    {
        get;
        set;
    }

    #endregion
    #region New Properties
    public virtual string PurchaseOrderNumber
    {
        get;
        set;
    }

    public virtual string CustomerCostCenter
    {
        get;
        set;
    }

    public virtual DateTime? PreparationDate
    {
        get;
        set;
    }

    public virtual DateTime? DeliveryDate
    {
        get;
        set;
    }

    public virtual int? RevenueAccount
    {
        get;
        set;
    }

    /// <summary>
    /// Not initialized here, so Barcodes is null until assigned, unlike the voucher's Items list.
    /// </summary>
    public virtual IList<ReceiptItemBarcode> Barcodes
    {
        get;
        set;
    }

    public virtual int? RMAItemI3D
    {
        get;
        set;
    }
    #endregion
}
