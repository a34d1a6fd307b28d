/*
 * Join record between an article and a work safety entry by id.
 */
namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    public interface IArticleToWorkSafety
    {
        int I3D { get; set; }

        int ArticleI3D { get; set; }

        int WorkSafetyI3D { get; set; }
    }
}
