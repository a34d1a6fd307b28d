/*
 * Article search paging request with a page number, a page size and a filter of the same type as
 * the page-count request.
 */
using Bradefen.BusinessLogic.Warehousing;

namespace Bradefen.Host.RestRequests
{
    public class SearchArticleWithPagingRequest
    {
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
        public ArticleFilter Filter { get; set; }
    }
}
