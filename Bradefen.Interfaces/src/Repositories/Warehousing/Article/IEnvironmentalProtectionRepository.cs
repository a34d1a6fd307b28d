/*
 * Declares searches for environmental protection entries and for their article assignments, both
 * by filter object, and a single save-or-update for an assignment that returns it. It does not
 * extend IBaseRepository.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Warehousing.ArticleManagement;

namespace Bradefen.Interfaces.Repositories.Warehousing.Article
{
    public interface IEnvironmentalProtectionRepository
    {
        IList<IEnvironmentalProtection> SearchEnvironmentalProtection(EnvironmentalProtectionFilter filter);

        IList<IArticleToEnvironmentalProtection> SearchArticleToEnvironmentalProtections(ArticleToEnvironmentalProtectionFilter filter);

        IArticleToEnvironmentalProtection SaveOrUpdateArticleToEnvironmentalProtection(IArticleToEnvironmentalProtection environmentalProtection);
    }
}
