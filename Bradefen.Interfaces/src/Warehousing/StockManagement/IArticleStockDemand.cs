/*
 * Pairs an article and a secondary storage by I3D with a decimal quantity, extending IBaseEntity.
 */
namespace Bradefen.Interfaces.Warehousing.StockManagement
{
    /// Represents article stock demand
    public interface IArticleStockDemand : IBaseEntity
    {
        int ArticleI3D { get; set; }

        int SecondaryStorageI3D { get; set; }

        decimal Quantity { get; set; }
    }
}
