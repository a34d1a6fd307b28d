/*
 * Link row pairing one article with one EnvironmentalProtection entry through integer values,
 * exposed as IArticleToEnvironmentalProtection.
 */
using Bradefen.Interfaces.Warehousing.ArticleManagement;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    public class ArticleToEnvironmentalProtection : BaseEntity, IArticleToEnvironmentalProtection
    {
        public virtual int ArticleI3D { get; set; }

        public virtual int EnvironmentalProtectionI3D { get; set; }
    }
}
