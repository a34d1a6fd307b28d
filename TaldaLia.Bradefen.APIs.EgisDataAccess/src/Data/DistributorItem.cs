/*
 * Mutable record for one distributor's offer on a product: stock quantity, several prices with a
 * currency code, and an EOL flag. Among the prices only RecommendSellingPrice is nullable, so the
 * others read as zero when never set.
 */
namespace TaldaLia.Bradefen.APIs.EgisDataAccess.Data
{
    public class DistributorItem
    {
        public string? DistributorName { get; set; }
        public string? DistributorNumber { get; set; }
        public string? DistributorProductNumber { get; set; }
        public string? ProductDescription { get; set; }
        public int AvailableQuantity { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal? RecommendSellingPrice { get; set; }
        public decimal NetSalesPrice { get; set; }
        public decimal RetailPrice { get; set; }
        public string? CurrencyCode { get; set; }
        public bool EOL { get; set; }
    }
}
