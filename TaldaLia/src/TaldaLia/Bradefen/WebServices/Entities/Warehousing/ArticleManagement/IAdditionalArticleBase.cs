/*
 * Interface pairing an OwnerArticleI3D with a ChildArticle overview, plus its own I3D.
 */
using Bradefen.Data.WebServices.Warehousing.ArticleManagement;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    public interface IAdditionalArticleBase
    {
        int I3D { get; set; }
        int OwnerArticleI3D { get; set; }
        ArticleOverviewDTO ChildArticle { get; set; }
    }
}
