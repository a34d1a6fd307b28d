/*
 * Holds one accessory article search result with prices and supplier; it declares no DataContract
 * or DataMember attributes, and AvailableQuantity is held as a string.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Articles
{
    public class SearchedAccessoryArticleDTO : BaseDTO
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
