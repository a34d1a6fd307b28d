/*
 * Link row pairing an article with a WorkSafety entry, for IArticleToWorkSafety.
 */
using Bradefen.Interfaces.Warehousing.ArticleManagement;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    public class ArticleToWorkSafety : BaseEntity, IArticleToWorkSafety
	{
        public int ArticleI3D { get; set; }

        public int WorkSafetyI3D { get; set; }
    }
}
