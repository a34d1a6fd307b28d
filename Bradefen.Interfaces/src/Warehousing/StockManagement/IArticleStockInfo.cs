/*
 * Same article and secondary storage pairing as IArticleStockDemand, but the quantity is a double.
 */
namespace Bradefen.Interfaces.Warehousing.StockManagement
{
    public interface IArticleStockInfo : IBaseEntity
    {
        int ArticleI3D { get; set; }

        int SecondaryStorageI3D { get; set; }

        double Quantity { get; set; }
    }
}
