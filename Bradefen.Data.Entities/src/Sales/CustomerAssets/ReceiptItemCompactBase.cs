/*
 * Shared flat line item for the invoice, offer and order compact lines: text and rich text, an
 * ArticleCompact, position and grouping data, a head id, quantities and prices. Every price is a
 * stored non-nullable decimal; nothing here derives totals from quantity and unit price.
 */
using Bradefen.Data.Entities.Merchandise.Articles;

namespace Bradefen.Data.Entities.Sales.CustomerAssets;

public class ReceiptItemCompactBase : BaseEntity
{
    public virtual string Text { get; set; }
    public virtual string RichText { get; set; }
    public virtual ArticleCompact Article { get; set; }

    public virtual int InternalPosition { get; set; }
    public virtual int? Indent { get; set; }
    public virtual int GroupID { get; set; }
    public virtual int? Expanded { get; set; }
    public virtual int? Kind { get; set; }
    public virtual int? ArticlePositionKind { get; set; }
    public virtual int? VATI3D { get; set; }
    public virtual int HeadI3D { get; set; }

    public virtual decimal Quantity { get; set; }
    public virtual decimal QuantityComplete { get; set; }
    public virtual decimal QuantityProcessed { get; set; }

    /// <summary>
    /// Sixteen price fields follow, each a net and tax pair across total or unit, own or FC amount,
    /// and sale or purchase price.
    /// </summary>
    public virtual decimal NetPriceTotal { get; set; }
    public virtual decimal TaxPriceTotal { get; set; }

    public virtual decimal NetPriceTotalFC { get; set; }
    public virtual decimal TaxPriceTotalFC { get; set; }

    public virtual decimal NetPrice { get; set; }
    public virtual decimal TaxPrice { get; set; }

    public virtual decimal NetPriceFC { get; set; }
    public virtual decimal TaxPriceFC { get; set; }

    public virtual decimal NetPurchasePriceTotal { get; set; }
    public virtual decimal TaxPurchasePriceTotal { get; set; }

    public virtual decimal NetPurchasePriceTotalFC { get; set; }
    public virtual decimal TaxPurchasePriceTotalFC { get; set; }

    public virtual decimal NetPurchasePrice { get; set; }
    public virtual decimal TaxPurchasePrice { get; set; }

    public virtual decimal NetPurchasePriceFC { get; set; }
    public virtual decimal TaxPurchasePriceFC { get; set; }

    /// <summary>
    /// Discount and VATRate are stored beside the prices without being applied to them here.
    /// </summary>
    public virtual decimal Discount { get; set; }
    public virtual decimal VATRate { get; set; }
}
