/*
 * Pairs an OwnerArticleI3D value with a child ArticleLight and exposes that child through
 * IAdditionalArticle.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Warehousing;
using Bradefen.Interfaces.Warehousing.ArticleManagement;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleAccessorie : BaseEntity, IAdditionalArticle
{
    public int OwnerArticleI3D { get; set; }

    public ArticleLight ChildArticle { get; set; }

    IArticleLight IAdditionalArticle.ChildArticle
    {
        get => ChildArticle;
        // Setting through the interface casts the value, so any IArticleLight that is not an
        // ArticleLight throws InvalidCastException.
        set => ChildArticle = (ArticleLight)value;
    }
}
