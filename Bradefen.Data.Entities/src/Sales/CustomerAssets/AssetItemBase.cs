/*
 * Holds the shared state and pricing logic for one line item that belongs to an owner document of
 * type T. Prices are stored as a base value (DBBasicPriceValue) and turned into shown net or gross
 * prices through CalculationUtils, using the owner's currency factor and VAT mode plus the line's
 * discount and tax rate. The owner is reached through dynamic binding, so at runtime it must
 * expose Positions, CurrencyFactor, IsCashAsset, ExclusiveOfVAT and CurrencyString. Items form a
 * tree by Indent within the owner's Positions, and an expanded parent takes its price from its
 * direct children. Most totals use the open quantity, which is the full quantity minus any
 * processed quantity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using Bradefen.Interfaces.Accounts.Assets;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Data.Entities.Sales.CustomerAssets;

/// <summary>
/// Base class for line items. Derived types supply T as the owning document, and every price member
/// reads that owner's pricing settings through dynamic calls.
/// </summary>
[Serializable]
public abstract class AssetItemBase<T> : PersistedEntity, System.ComponentModel.INotifyPropertyChanged, IAssetItemDisplayBase
{
    private bool _alternativePainting;
    private string _articleCode;
    /// <summary>
    /// Creates both collections so that callers can add barcodes or child items without a null
    /// check, and sets the display defaults: font size 9, an empty font name and alternative
    /// painting off.
    /// </summary>
    public AssetItemBase()
    {
        Barcodes = new List<BarCode>();
        ChildItems = new List<IAssetItemDisplayBase>();
        FontStyle = 0;
        FontSize = 9;
        FontName = "";
        FontColor = -16777208;
        AlternativePainting = false;
    }
    public virtual int I3D { get; set; }
    public virtual int State { get; set; }

    public virtual T Owner { get; set; }

    /// <summary>
    /// Short-circuits on IsArticleItem, so an item without an article is never flat and
    /// Article.MaterialGroup is never reached for it.
    /// </summary>
    public virtual bool IsFlatItem
    {
        get
        {
            return IsArticleItem && Article.MaterialGroup.BlanketMaterialGroup;
        }
    }

    public virtual IAssetItemDisplayBase ParentItem { get; set; }
    public virtual IList<IAssetItemDisplayBase> ChildItems { get; private set; }

    /// <summary>
    /// Raises PropertyChanged only when the value really changes, so setting the same value again
    /// does not notify listeners.
    /// </summary>
    public virtual bool AlternativePainting
    {
        get { return _alternativePainting; }
        set
        {
            if (_alternativePainting != value)
            {
                _alternativePainting = value;
                DoNotifyPropertyChanged("AlternativePainting");
            }
        }
    }

    public virtual int? ItemKind { get; set; }
    public virtual int Visible { get; set; }
    public virtual int GroupID { get; set; }
    public virtual int GroupBeginEnd { get; set; }
    public virtual int Indent { get; set; }
    public virtual bool? DontShowDiscountText { get; set; }
    public virtual int? HelpdeskI3D { get; set; }

    public virtual string DBText { get; set; }

    public virtual string DBFreeText { get; set; }

    public virtual string DBRichText { get; set; }

    /// <summary>
    /// Sends reads and writes to DBText for article positions and to DBFreeText for all other
    /// items, so the same Text call can reach a different column after Article or ItemKind changes.
    /// </summary>
    public virtual string Text
    {
        get
        {
            if (IsArticlePosition())
            {
                return DBText;
            }
            else
            {
                return DBFreeText;
            }
        }
        set
        {
            if (IsArticlePosition())
            {
                DBText = value;
            }
            else
            {
                DBFreeText = value;
            }
        }
    }

    public virtual string Plaintext { get; set; }

    public virtual int? OriginAssetNumber { get; set; }
    public virtual int? OriginKind { get; set; }
    public virtual int? OriginI3D { get; set; }
    public virtual int? OriginPosI3D { get; set; }
    public virtual int? ArticlePositionKind { get; set; }
    public virtual int? InvoiceDeliveryNumber { get; set; }
    public virtual int? InvoiceDeliveryKind { get; set; }
    public virtual string PurchaseOrderNumber { get; set; }
    public virtual int? Expanded { get; set; }
    public virtual bool BarcodePartList { get; set; }
    public virtual int BarcodePartListPos { get; set; }
    public virtual string CustomerCostCenter { get; set; }
    public virtual int? SpecialAgreementI3D { get; set; }
    public virtual DateTime? DeliveryDate { get; set; }
    public virtual DateTime? NotificationDate { get; set; }
    public virtual string UniqClearingArticleID { get; set; }
    public virtual int? RMAPosI3D { get; set; }
    public virtual int? ContractI3D { get; set; }
    public virtual int? ContractKind { get; set; }
    public virtual bool IsArticleItem => Article != null;

    public virtual Article Article { get; set; }

    public virtual string ArticleCode
    {
        get
        {
            return _articleCode;
        }
        set
        {
            _articleCode = value;
        }
    }

    public virtual string ManufacturerCode { get; set; }
    public virtual string EANCode { get; set; }
    private double _quantity { get; set; }
    public virtual double Quantity
    {
        get
        {
            return _quantity;
        }
        set
        {
            _quantity = value;
        }
    }

    public virtual double DBQuantity { get; set; }

    /// <summary>
    /// Gives the quantity still open. For example, with Quantity 10 and QuantityProcessed 4 the
    /// getter returns 6, and setting 6 writes Quantity back to 10. The processed amount is added
    /// back so the stored full quantity stays consistent.
    /// </summary>
    public virtual double QuantityDisplay
    {
        get
        {
            if (QuantityProcessed != null)
                return Quantity - (double)QuantityProcessed;
            else
                return Quantity;
        }
        set
        {
            if (QuantityProcessed != null)
                Quantity = value + (double)QuantityProcessed;
            else
                Quantity = value;
        }
    }

    public virtual bool ChangeStock { get; set; }
    public virtual CostCenter CostCenter { get; set; }
    public virtual CostObject CostObject { get; set; }
    public virtual SecondaryStock SecondaryStock { get; set; }
    public virtual int RevenueAccount { get; set; }
    public virtual string WEEE { get; set; }
    public virtual bool WEEENeeded { get; set; }
    public virtual string ProductLine { get; set; }

    /// <summary>
    /// Shows RevenueAccount as a string. On write, any value that does not parse as an int, null
    /// included, stores 0; for example, "abc" reads back as "0".
    /// </summary>
    public virtual string BookKeepingAccount
    {
        get
        {
            return RevenueAccount.ToString();
        }
        set
        {
            int tmp;
            if (int.TryParse(value, out tmp))
                RevenueAccount = tmp;
            else
                RevenueAccount = 0;
        }
    }

    public virtual int? QuantityBarcodes { get; set; }
    public virtual List<BarCode> Barcodes { get; set; }
    public virtual int PositionInternal
    {
        get
        {
            return Position;
        }
    }

    /// <summary>
    /// Returns the item's 1-based rank among the owner's article items ordered by Position. Items
    /// with no article and items with no owner get 0. For example, with positions 1 (text), 2
    /// (article) and 3 (article), the item at 3 shows 2.
    /// </summary>
    public virtual int PositionDisp
    {
        get
        {
            if (Article == null)
            {
                return 0;
            }
            if (Owner != null)
            {
                dynamic s = Owner;
                var li = s.Positions as IList;
                return li.Cast<AssetItemBase<T>>().Where(a => a.Article != null).OrderBy(a => a.Position).ToList().IndexOf(this) + 1;
            }
            else
                return 0;
        }
    }

    public virtual int Position { get; set; }
    public virtual int FontStyle { get; set; }
    public virtual int FontSize { get; set; }
    public virtual string FontName { get; set; }
    public virtual int FontColor { get; set; }
    public virtual int Precision
    {
        get
        {
            if (Article == null)
            {
                return 2;
            }
            return Article.Precision;
        }
    }

    /// <summary>
    /// Turns the shown price back into the owner's base currency. For example, a Price of 20 with
    /// CurrencyFactor 2 gives 10. Without an owner it is 0, and the value is always derived, so
    /// assignment has no effect.
    /// </summary>
    public virtual double DBPrice
    {
        get
        {
            if (Owner != null)
            {
                dynamic s = Owner;
                return Price / s.CurrencyFactor;
            }
            return 0;
        }
        set
        {
        }
    }

    /// <summary>
    /// Has two modes. An expanded item (Expanded non-null) adds up its direct children's prices
    /// from the owner's Positions. Any other item with an owner computes its price from the stored
    /// base value.
    /// </summary>
    public virtual double Price
    {
        get
        {
            if (Expanded != null && Owner != null)
            {
                dynamic s = Owner;
                // Sorting by PositionInternal makes the list order follow the item tree, so the
                // items that follow this one are its nested items.
                var li = (s.Positions as IList).Cast<IAssetItemDisplayBase>().ToList();
                li = li.OrderBy((o) => o.PositionInternal).ToList();
                double result = 0;
                int i = li.IndexOf(this);
                // The walk stops at the first following item whose Indent is not greater than
                // Indent. Deeper-nested items are skipped entirely rather than summed, so only direct
                // children contribute.
                for (int j = 1; Enumerable.ElementAtOrDefault(li, i + j) != null &&
                    Enumerable.ElementAt(li, i + j).Indent > Indent; j++)
                {
                    IAssetItemDisplayBase a = Enumerable.ElementAt(li, i + j);
                    if (a.Indent != Indent + 1)
                        continue;
                    double test;
                    // A quantity of zero would divide by zero in the scaling below, so each child
                    // then contributes 0.
                    if (Math.Abs(Quantity) < 0.0000001)
                    {
                        test = 0;
                    }
                    else
                    {
                        // Scales the child price to one unit of this parent. For example, with a
                        // parent Quantity of 2 and a child with Price 10 and Quantity 3, the child
                        // adds 15. Each contribution is rounded to 2 decimals away from zero
                        // before it is summed.
                        test = a.Price * (a.Quantity / Quantity);
                    }
                    result += (double)Math.Round((decimal)test, 2, MidpointRounding.AwayFromZero);
                }
                result = Math.Round(result, Precision);
                return result;
            }
            else if (Owner != null)
            {
                dynamic s = Owner;
                // For cash assets priced with VAT included, the shown price is gross and uses
                // TaxRate; all other cases show a net price.
                if (s.IsCashAsset && !s.ExclusiveOfVAT)
                    return CalculationUtils.CalculateGrossPrice(DBBasicPriceValue, s.CurrencyFactor, TaxRate, Discount, Precision);
                else
                    return CalculationUtils.CalculateNetPrice(DBBasicPriceValue, s.CurrencyFactor, Discount, Precision);
            }
            return 0;
        }
        // Stores the inverse of the getter's calculation in DBBasicPriceValue. Writes are ignored
        // when there is no owner, and also for expanded items, whose price always comes from their
        // children.
        set
        {
            if (Owner != null)
            {
                if (Expanded == null)
                {
                    dynamic s = Owner;
                    if (s.IsCashAsset && !s.ExclusiveOfVAT)
                    {
                        DBBasicPriceValue = CalculationUtils.CalculateBasePrice(value, s.CurrencyFactor, TaxRate, Discount, Precision);
                    }
                    else
                    {
                        DBBasicPriceValue = CalculationUtils.CalculateBasePrice(value, s.CurrencyFactor, Discount, Precision);
                    }
                }
            }
        }
    }

    public virtual double DBTotalPrice
    {
        get
        {

            if (Owner != null)
            {
                dynamic s = Owner;
                return TotalPrice / s.CurrencyFactor;
            }
            return 0;
        }
        set
        {
        }
    }

    /// <summary>
    /// Uses the open quantity, while OriginalTotalPrice below uses the full Quantity. The same
    /// split holds between the Net, Gross and Purchase totals and their Original variants.
    /// </summary>
    public virtual double TotalPrice
    {
        get
        {
            return CalculationUtils.CalculateTotalPrice(Price, QuantityDisplay);
        }
    }

    public virtual double OriginalTotalPrice
    {
        get
        {
            return CalculationUtils.CalculateTotalPrice(Price, Quantity);
        }
    }

    public virtual double NetTotalPrice
    {
        get
        {
            if (Owner != null)
            {
                dynamic s = Owner;
                return CalculationUtils.CalculateNetTotalPrice(DBBasicPriceValue, s.CurrencyFactor, Discount, Precision, QuantityDisplay);
            }
            return 0;
        }
    }

    public virtual double NetTotalPriceOriginal
    {
        get
        {
            if (Owner != null)
            {
                dynamic s = Owner;
                return CalculationUtils.CalculateNetTotalPrice(DBBasicPriceValue, s.CurrencyFactor, Discount, Precision, Quantity);
            }
            return 0;
        }
    }

    public virtual double GrossTotalPrice
    {
        get
        {
            if (Owner != null)
            {
                dynamic s = Owner;
                return CalculationUtils.CalculateGrossTotalPrice(DBBasicPriceValue, s.CurrencyFactor, TaxRate, Discount, Precision, QuantityDisplay);
            }
            return 0;
        }
    }

    public virtual double GrossTotalPriceOriginal
    {
        get
        {
            if (Owner != null)
            {
                dynamic s = Owner;
                return CalculationUtils.CalculateGrossTotalPrice(DBBasicPriceValue, s.CurrencyFactor, TaxRate, Discount, Precision, Quantity);
            }
            return 0;
        }
    }

    public virtual double DBBasicPriceValue { get; set; }
    public virtual double DBPurchasePrice { get; set; }

    /// <summary>
    /// Reads the stored purchase price through the net calculation with zero discount. On write
    /// with an owner, the value is turned into a base price, with VAT taken out for cash assets
    /// priced with VAT included. Without an owner the value is stored unchanged.
    /// </summary>
    public virtual double PurchasePrice
    {
        get
        {
            if (Owner != null)
            {
                dynamic s = Owner;
                return CalculationUtils.CalculateNetPrice(DBPurchasePrice, s.CurrencyFactor, 0, Precision);
            }
            return 0;
        }
        set
        {
            var tmp = value;
            if (Owner != null)
            {
                dynamic s = Owner;
                if (!s.ExclusiveOfVAT && s.IsCashAsset)
                {
                    tmp = CalculationUtils.CalculateBasePrice(tmp, s.CurrencyFactor, TaxRate, 0, Precision);
                }
                else
                {
                    tmp = CalculationUtils.CalculateBasePrice(tmp, s.CurrencyFactor, 0, Precision);
                }
            }
            DBPurchasePrice = tmp;
        }
    }

    public virtual double TotalPurchasePrice
    {
        get
        {
            return CalculationUtils.CalculateTotalPrice(PurchasePrice, QuantityDisplay);
        }
    }

    public virtual double OriginalTotalPurchasePrice
    {
        get
        {
            return CalculationUtils.CalculateTotalPrice(PurchasePrice, Quantity);
        }
    }

    /// <summary>
    /// Subtracts the purchase cost of the open quantity, rounded to 2 decimals. For example, a
    /// TotalPrice of 12 and a PurchasePrice of 2.5 for 3 units give 12 - 7.5 = 4.5.
    /// </summary>
    public virtual double GrossMargin
    {
        get
        {
            return TotalPrice - Math.Round(PurchasePrice * QuantityDisplay, 2, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// Shows the margin as a percentage of TotalPrice, rounded to 2 decimals. Continuing the
    /// example above, 100 / 12 * 4.5 gives 37.5.
    /// </summary>
    public virtual double GrossMarginPercent
    {
        get
        {
            return Math.Round((100.0 / TotalPrice) * GrossMargin, 2, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// Without an owner this falls back to a fixed symbol.
    /// </summary>
    public virtual string CurrencyString
    {
        get
        {
            if (Owner != null)
            {
                dynamic s = Owner;
                return s.CurrencyString;
            }
            return "€";
        }
    }
    public virtual double Discount { get; set; }
    public virtual double TaxRate { get; set; }
    public virtual ValueAddedTax VAT { get; set; }
    public virtual double OriginPurchasePrice { get; set; }
    public virtual double EVP { get; set; }
    public virtual double ListPrice { get; set; }

    public virtual double DBPrintPrice
    {
        get { return DBPrice; }
        set { }
    }

    /// <summary>
    /// An expanded item prints 0 when Expanded is 1 and its Price otherwise. An indented item that
    /// is not expanded prints its price only when Visible is 1. Top-level items always print Price.
    /// </summary>
    public virtual double PrintPrice
    {
        get
        {
            if (Expanded != null)
            {
                return (Expanded == 1 ? 0.0 : Price);
            }
            else
            {
                if (Indent > 0)
                {
                    return (Visible == 1 ? Price : 0.0);
                }
                else
                {
                    return Price;
                }
            }
        }
    }

    public virtual double DBPrintTotalPrice
    {
        get { return DBTotalPrice; }
        set { }
    }

    /// <summary>
    /// Uses the same rules as PrintPrice, but applied to TotalPrice.
    /// </summary>
    public virtual double PrintTotalPrice
    {
        get
        {
            if (Expanded != null)
            {
                return (Expanded == 1 ? 0.0 : TotalPrice);
            }
            else
            {
                if (Indent > 0)
                {
                    return (Visible == 1 ? TotalPrice : 0.0);
                }
                else
                {
                    return TotalPrice;
                }
            }
        }
        set { }
    }

    public virtual double? QuantityProcessed { get; set; }
    /// <summary>
    /// Returns true when an article is set, or when ItemKind is 1, 3, 4 or 5 even without an
    /// article. Text uses this to choose its column.
    /// </summary>
    public bool IsArticlePosition()
    {
        if (Article == null && ItemKind != 1 && ItemKind != 4 && ItemKind != 5 && ItemKind != 3)
        {
            return false;
        }

        return true;
    }

    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Copies the handler into a local before the null check, so a listener that unsubscribes
    /// between the check and the call cannot cause a null invocation.
    /// </summary>
    protected virtual void DoNotifyPropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
        if (handler != null)
            handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
}
