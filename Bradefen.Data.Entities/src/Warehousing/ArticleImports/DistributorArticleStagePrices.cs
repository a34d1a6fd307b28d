/*
 * Holds up to five volume price tiers, each a purchase amount with its decimal price, for the
 * distributor article given by DistributorArticleI3D.
 */
namespace Bradefen.Data.Entities.Warehousing.ArticleImports
{
    public class DistributorArticleStagePrices : BaseEntity
    {
        public int DistributorArticleI3D { get; set; }

        public int VolumePurchaseAmount1 { get; set; }

        public decimal VolumePurchasePrice1 { get; set; }

        public int VolumePurchaseAmount2 { get; set; }

        public decimal VolumePurchasePrice2 { get; set; }

        public int VolumePurchaseAmount3 { get; set; }

        public decimal VolumePurchasePrice3 { get; set; }

        public int VolumePurchaseAmount4 { get; set; }

        public decimal VolumePurchasePrice4 { get; set; }

        public int VolumePurchaseAmount5 { get; set; }

        public decimal VolumePurchasePrice5 { get; set; }

        /// <summary>
        /// Resets the article reference and all ten tier values to zero. Members inherited from
        /// BaseEntity are not touched, and unused tiers look the same as cleared ones.
        /// </summary>
        public void Clear()
        {
            DistributorArticleI3D = 0;
            VolumePurchaseAmount1 = 0;
            VolumePurchasePrice1 = 0.0m;
            VolumePurchaseAmount2 = 0;
            VolumePurchasePrice2 = 0.0m;
            VolumePurchaseAmount3 = 0;
            VolumePurchasePrice3 = 0.0m;
            VolumePurchaseAmount4 = 0;
            VolumePurchasePrice4 = 0.0m;
            VolumePurchaseAmount5 = 0;
            VolumePurchasePrice5 = 0.0m;
        }
    }
}
