/*
 * Ties a produced article, by int id, to one material article held as an ArticleCompact object,
 * with a decimal quantity and a free comment.
 */
using Bradefen.Data.Entities.Merchandise.Articles;

namespace Bradefen.Data.Entities.Warehousing
{
    public class ArticleProductionMaterial : BaseEntity
    {
        public int ProducedArticleI3D { get; set; }

        public ArticleCompact MaterialArticle { get; set; }

        public decimal Quantity { get; set; }

        public string Comment { get; set; }
    }
}
