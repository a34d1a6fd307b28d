/*
 * Gives the quantity of one article in one secondary storage, together with a warehouse kind code,
 * exposed through IArticleStockInfo.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.Warehousing.StockManagement;

namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
    public class ArticleStockInfo : BaseEntity, IArticleStockInfo
    {
        public int ArticleI3D { get; set; }

        public int SecondaryStorageI3D { get; set; }

        public int WarehouseKind { get; set; }

        public double Quantity { get; set; }
    }
}
