/*
 * Declares a filter search for work safety entries and for their article assignments, and a
 * save-or-update for an assignment that returns it.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Warehousing.ArticleManagement;

namespace Bradefen.Interfaces.Repositories.Warehousing.Article
{
    public interface IWorkSafetyRepository
    {
        IList<IWorkSafety> SearchWorkSafety(WorkSafetyFilter filter);

        IArticleToWorkSafety SaveOrUpdateArticleToWorkSafety(IArticleToWorkSafety workSafety);

        IList<IArticleToWorkSafety> SearchArticleToWorkSafeties(ArticleToWorkSafetyFilter filter);
    }
}
