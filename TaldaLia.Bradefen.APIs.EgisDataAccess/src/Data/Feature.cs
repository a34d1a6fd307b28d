/*
 * Single name/value pair, filled from a Feature's Key and Value elements.
 */
namespace TaldaLia.Bradefen.APIs.EgisDataAccess.Data
{
    public class Feature
    {
        public string? Name { get; set; }
        public string? Value { get; set; }
    }
}
