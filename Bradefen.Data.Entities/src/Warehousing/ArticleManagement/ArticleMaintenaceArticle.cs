/*
 * Links an OwnerArticleI3D value to a child ArticleLight and exposes it through
 * IAdditionalArticle, as the accessory and alternative links do.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Warehousing;
using Bradefen.Interfaces.Warehousing.ArticleManagement;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleMaintenaceArticle : BaseEntity, IAdditionalArticle
{
    public int OwnerArticleI3D { get; set; }

    public ArticleLight ChildArticle { get; set; }

    IArticleLight IAdditionalArticle.ChildArticle
    {
        get => ChildArticle;
        // Interface writes cast to ArticleLight; any other IArticleLight throws
        // InvalidCastException.
        set => ChildArticle = (ArticleLight)value;
    }
}
