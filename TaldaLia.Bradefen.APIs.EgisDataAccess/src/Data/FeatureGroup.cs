/*
 * Named list of features, created empty so the parser can add to it directly.
 */
namespace TaldaLia.Bradefen.APIs.EgisDataAccess.Data
{
    public class FeatureGroup
    {
        public FeatureGroup()
        {
            Features = new List<Feature>();
        }
        public string? Name { get; set; }
        public IList<Feature> Features { get; set; }
    }
}
