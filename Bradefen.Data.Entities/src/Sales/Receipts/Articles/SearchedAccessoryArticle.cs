/*
 * Flat search result for an accessory article: code, text, manufacturer, sell and purchase price,
 * supplier name and id, with AvailableQuantity kept as a string.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Articles
{
    public class SearchedAccessoryArticle : BaseEntity
    {
        public string ArticleCode { get; set; }
        public string Text { get; set; }
        public string Manufacturer { get; set; }
        public decimal Price { get; set; }
        public decimal PurchasePrice { get; set; }
        public string AvailableQuantity { get; set; }
        public string Supplier { get; set; }
        public int SupplierI3D { get; set; }
    }
}
