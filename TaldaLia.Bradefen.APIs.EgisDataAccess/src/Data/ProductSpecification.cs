/*
 * Result of ProductSpecificationParser.Parse: descriptions, image and datasheet links, marketing
 * text, grouped features and accessories. The constructor creates both lists empty, so Parse adds
 * to them without creating them.
 */
namespace TaldaLia.Bradefen.APIs.EgisDataAccess.Data
{
    public class ProductSpecification
    {
        public ProductSpecification()
        {
            FeatureGroups = new List<FeatureGroup>();
            Accessories = new List<Accessory>();
        }
        public string? ShortSummaryDescription { get; set; }
        public string? LongSummaryDescription { get; set; }
        public string? ImageUrl { get; set; }
        public IList<FeatureGroup> FeatureGroups { get; set; }
        public string? DatasheetUrl { get; set; }
        public string? DatasheetPdfUrl { get; set; }
        public string? MarketingText { get; set; }
        public IList<Accessory> Accessories { get; set; }
    }
}
