/*
 * Like the accessory link, holds an OwnerArticleI3D value plus a child ArticleLight, and makes the
 * child reachable through IAdditionalArticle.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Warehousing;
using Bradefen.Interfaces.Warehousing.ArticleManagement;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleAlternativArticle : BaseEntity, IAdditionalArticle
{
    public int OwnerArticleI3D { get; set; }

    public ArticleLight ChildArticle { get; set; }

    IArticleLight IAdditionalArticle.ChildArticle
    {
        get => ChildArticle;
        // The interface setter casts its argument, so only ArticleLight instances can be assigned
        // this way; others throw InvalidCastException.
        set => ChildArticle = (ArticleLight)value;
    }
}
