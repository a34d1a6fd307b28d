/*
 * Pairs a product's identifiers with the offers of its distributors. The constructor starts
 * Distributors as an empty list, so it is null only if a caller assigns null.
 */
namespace TaldaLia.Bradefen.APIs.EgisDataAccess.Data
{
    public class PriceAndAvailability
    {
        public PriceAndAvailability()
        {
            Distributors = new List<DistributorItem>();
        }
        public string? ProprietaryProductNumber { get; set; }
        public string? ProprietaryProductDescription { get; set; }
        public int ManufacturerId { get; set; }
        public string? ManufacturerName { get; set; }
        public string? ManufacturerProductNumber { get; set; }
        public string? GlobalProductNumber { get; set; }
        public List<DistributorItem> Distributors { get; set; }
    }
}
