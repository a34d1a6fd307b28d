using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Sales.Receipts.Articles;
using Bradefen.DAO;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Sales.Receipts;
using JetBrains.Annotations;
using NHibernate.Criterion;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Sales.Receipts.ArticleSearch;

/// <summary>
/// Interface for External Article Search providers (every external provider should implement this)
/// eg. ComputerSalg
/// </summary>
public interface IExternalArticleSearchProvider
{
    /// <summary>
    /// Identifies the provider, so each kind should have at most one implementation.
    /// </summary>
    ExternalSearchedArticleKind Kind { get; }

    /// <summary>
    /// Initialize the provider with the current session for the active connection.
    /// </summary>
    /// <param name="session">Session/Connection</param>
    /// <returns>true if the provider is initialized successfully, otherwise false</returns>
    bool Initialize(DAOSession session, AppUser currentUser);

    /// <summary>
    /// Search for articles in the respective external api. 
    /// </summary>
    /// <param name="parseResult">the search text splitted into a word list and also categorized to, words, ean, etc</param>
    /// <param name="currentUser">the current user who is searching</param>
    /// <returns>Task with list of searched articles</returns>
    Task<IList<SearchedArticle>> ExecuteSearchAsync(SearchTextParseResult parseResult, AppUser currentUser);

    /// <summary>
    /// Search for an article by its external id / sometimes just their SKU.
    /// </summary>
    /// <param name="externalArticleId">the external id</param>
    /// <param name="currentUser">the current user who is searching</param>
    /// <returns>Task with result that contains the searched article</returns>
    Task<Result<SearchedArticle>> GetByIdAsync(string externalArticleId, AppUser currentUser);

    /// <summary>
    /// Gets additional articles to the selected article if the current api supports it.
    /// </summary>
    /// <param name="article">the article to find circular articles for</param>
    /// <param name="currentUser">the current user who is searching</param>
    /// <returns>Task with list of searched articles</returns>
    Task<IList<SearchedArticle>> GetAdditionalArticlesAsync(SearchedArticle article, AppUser currentUser);
}
