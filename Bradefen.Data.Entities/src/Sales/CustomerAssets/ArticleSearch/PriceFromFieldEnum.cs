namespace Bradefen.Data.Entities.Sales.CustomerAssets.ArticleSearch;

/// <summary>
/// Price field
/// </summary>
public enum PriceFromFieldEnum
{
    /// <summary>
    /// Price
    /// </summary>
    Price,

    /// <summary>
    /// PurchasePrice
    /// </summary>
    PurchasePrice
}
