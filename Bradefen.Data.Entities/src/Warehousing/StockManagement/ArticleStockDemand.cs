/*
 * Pairs an article with a secondary storage and the decimal quantity demanded there.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Warehousing.StockManagement;

namespace Bradefen.Data.Entities.Warehousing.StockManagement;

public class ArticleStockDemand : BaseEntity, IArticleStockDemand, IBaseEntity
{
    public int ArticleI3D { get; set; }
        
    public int SecondaryStorageI3D { get; set; }

    public decimal Quantity { get; set; }
}
