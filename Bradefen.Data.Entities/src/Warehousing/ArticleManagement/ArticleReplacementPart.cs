/*
 * Ties a child ArticleLight to an owner article for IAdditionalArticle.
 */
using Bradefen.Interfaces.Warehousing;
using Bradefen.Interfaces.Warehousing.ArticleManagement;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    public class ArticleReplacementPart : BaseEntity, IAdditionalArticle
    {
        public int OwnerArticleI3D { get; set; }

        public ArticleLight ChildArticle { get; set; }
        /// <summary>
        /// The setter casts, so any IArticleLight that is not an ArticleLight throws
        /// InvalidCastException.
        /// </summary>
        IArticleLight IAdditionalArticle.ChildArticle { get { return ChildArticle; } set { ChildArticle = (ArticleLight)value; } }
    }
}
