/*
 * Join record between an article and an environmental protection entry by their ids.
 */
namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    public interface IArticleToEnvironmentalProtection
    {
        int I3D { get; set; }

        int ArticleI3D { get; set; }

        int EnvironmentalProtectionI3D { get; set; }
    }
}
