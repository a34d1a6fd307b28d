/*
 * Carries an article filter and a page size but no page number; no range checks are made here.
 */
using Bradefen.BusinessLogic.Warehousing;

namespace Bradefen.Host.RestRequests
{
    public class SearchArticleWithPagingPageCountRequest
    {
        public int EntriesPerPage { get; set; }
        public ArticleFilter Filter { get; set; }
    }
}
