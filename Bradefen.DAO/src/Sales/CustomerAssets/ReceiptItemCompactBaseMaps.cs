/*
 * Holds the column mappings shared by the compact receipt item views. As an abstract generic base,
 * its constructor runs before the derived map's, which then sets the view name and adds more
 * columns. Every column is named explicitly and matches its property, so renaming a property does
 * not rename the view column. Prices come as net and tax, single and Total, each also with an FC
 * variant.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets
{
    /// <summary>
    /// The line columns every compact receipt item view (cvw_*Pos) has; the derived maps name the
    /// view and add their own columns.
    /// </summary>
    public abstract class ReceiptItemCompactBaseMaps<T> : BaseMaps<T> where T : ReceiptItemCompactBase
    {
        protected ReceiptItemCompactBaseMaps()
        {
            Map(f => f.Text).Column("Text").Nullable();
            Map(f => f.RichText).Column("RichText").Nullable();
            Map(f => f.InternalPosition).Column("InternalPosition");
            Map(f => f.Indent).Column("Indent").Nullable();
            Map(f => f.GroupID).Column("GroupID");
            Map(f => f.Expanded).Column("Expanded").Nullable();
            Map(f => f.Kind).Column("Kind").Nullable();
            Map(f => f.ArticlePositionKind).Column("ArticlePositionKind").Nullable();
            Map(f => f.VATI3D).Column("VATI3D").Nullable();
            // HeadI3D is a plain key, not a reference, so items of any receipt kind share this
            // mapping without loading their head.
            Map(f => f.HeadI3D).Column("HeadI3D");
            Map(f => f.Quantity).Column("Quantity");
            Map(f => f.QuantityComplete).Column("QuantityComplete");
            Map(f => f.QuantityProcessed).Column("QuantityProcessed");
            Map(f => f.NetPrice).Column("NetPrice");
            Map(f => f.TaxPrice).Column("TaxPrice");
            Map(f => f.NetPriceFC).Column("NetPriceFC");
            Map(f => f.TaxPriceFC).Column("TaxPriceFC");
            Map(f => f.NetPriceTotal).Column("NetPriceTotal");
            Map(f => f.TaxPriceTotal).Column("TaxPriceTotal");
            Map(f => f.NetPriceTotalFC).Column("NetPriceTotalFC");
            Map(f => f.TaxPriceTotalFC).Column("TaxPriceTotalFC");
            Map(f => f.NetPurchasePrice).Column("NetPurchasePrice");
            Map(f => f.TaxPurchasePrice).Column("TaxPurchasePrice");
            Map(f => f.NetPurchasePriceFC).Column("NetPurchasePriceFC");
            Map(f => f.TaxPurchasePriceFC).Column("TaxPurchasePriceFC");
            Map(f => f.NetPurchasePriceTotal).Column("NetPurchasePriceTotal");
            Map(f => f.TaxPurchasePriceTotal).Column("TaxPurchasePriceTotal");
            Map(f => f.NetPurchasePriceTotalFC).Column("NetPurchasePriceTotalFC");
            Map(f => f.TaxPurchasePriceTotalFC).Column("TaxPurchasePriceTotalFC");
            Map(f => f.Discount).Column("Discount");
            Map(f => f.VATRate).Column("VATRate");
        }
    }
}
