/*
 * Article search criteria in which every member is nullable, so an unset criterion (null) is
 * distinct from false or zero.
 */
namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
    public class ArticleFilter
    {
        public string? SearchText { get; set; }
        public int? MaterialGroupNumber { get; set; }
        public int? DistributorI3D { get; set; }
        public bool? EOL { get; set; }
        public int? I3D { get; set; }
        public int? SecondaryMaterialGroupI3D { get; set; }
    }
}
