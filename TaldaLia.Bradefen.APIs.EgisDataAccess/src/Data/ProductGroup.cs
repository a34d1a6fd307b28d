/*
 * Tree node of product groups; SubProductGroups stays null unless it is set.
 */
namespace TaldaLia.Bradefen.APIs.EgisDataAccess.Data
{
    public class ProductGroup
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public List<ProductGroup>? SubProductGroups { get; set; }
    }
}
