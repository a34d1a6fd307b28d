/*
 * Links an owner article, held only by its I3D key, to a child article carried as a full overview
 * object.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement;

namespace Bradefen.Data.WebServices.Warehousing.ArticleManagement
{
    public class ArticleAccessorieDTO : BaseDTO, IAdditionalArticleBase
    {
        public int OwnerArticleI3D { get; set; }
        public ArticleOverviewDTO ChildArticle { get; set; }
    }
}
