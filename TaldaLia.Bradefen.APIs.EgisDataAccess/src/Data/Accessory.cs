/*
 * Plain data holder for one accessory of a product, filled by ProductSpecificationParser; missing
 * strings stay null and ProductGroupId becomes 0.
 */
namespace TaldaLia.Bradefen.APIs.EgisDataAccess.Data
{
    public class Accessory
    {
        public string? ProprietaryProductNumber { get; set; }
        public string? ManufacturerName { get; set; }
        public string? ManufacturerProductCode { get; set; }
        public string? GlobalProductNumber { get; set; }
        public string? ProductDescription { get; set; }
        public int ProductGroupId { get; set; }
    }
}
