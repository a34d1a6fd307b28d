/*
 * Holds one article's quantity, purchase price and totals in one stock, split into regular and
 * special amounts; it has no base class or key.
 */
namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    public class ArticleStockQuantity
    {
        public int ArticleI3D { get; set; }
        public int StockI3D { get; set; }
        public decimal StockQuantity { get; set; }
        public decimal StockPurchasePrice { get; set; }
        public decimal PriceTotal { get; set; }
        public decimal SpecialStockQuantity { get; set; }
        public decimal SpecialPriceTotal { get; set; }
    }
}
