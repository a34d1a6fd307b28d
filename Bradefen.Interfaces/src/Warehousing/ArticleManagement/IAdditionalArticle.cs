/*
 * Links an owning article to a child article by the owner's id and a light article view.
 */
namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    public interface IAdditionalArticle
    {
        int I3D { get; set; }

        int OwnerArticleI3D { get; set; }

        IArticleLight ChildArticle { get; set; }
    }
}
