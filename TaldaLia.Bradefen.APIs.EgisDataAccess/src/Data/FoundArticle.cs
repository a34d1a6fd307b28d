/*
 * Mutable record for one article found in a search, with identifiers, a nullable purchase price,
 * currency and price date. PriceDate is a non-nullable DateTime, so when unset it is
 * DateTime.MinValue.
 */
namespace TaldaLia.Bradefen.APIs.EgisDataAccess.Data
{
    public class FoundArticle
    {
        public string? ProprietaryProductNumber { get; set; }
        public string? ProprietaryProductDescription { get; set; }
        public string? ManufacturerName { get; set; }
        public string? ManufacturerProductCode { get; set; }
        public string? GlobalProductNumber { get; set; }
        public decimal? PurchasePrice { get; set; }
        public string? CurrencyCode { get; set; }
        public DateTime PriceDate { get; set; }
        public int ProductGroupId { get; set; }
    }
}
