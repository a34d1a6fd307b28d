/*
 * Read-only view of an article's pricing data: key, external flag, four sell prices, recommended,
 * list and purchase prices, material group keys and currency factor.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IPricedArticle
    {
        int I3D { get; }
        bool IsExternalArticle { get; }
        decimal SellPrice1 { get; }
        decimal SellPrice2 { get; }
        decimal SellPrice3 { get; }
        decimal SellPrice4 { get; }
        decimal RecommendedSellPrice { get; }
        decimal ListPrice { get; }
        decimal PurchasePrice { get; }
        int? MaterialGroupI3D { get; }
        int? SecondaryMaterialGroupI3D { get; }
        int? CurrencyFactorI3D { get; }
        /// <summary>
        /// CurrencyFactor is a non-nullable decimal, while its key CurrencyFactorI3D may be null.
        /// </summary>
        decimal CurrencyFactor { get; }
    }
}
