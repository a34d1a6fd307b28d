/*
 * Requests one page of articles: an ArticleCompactFilter, an ArticlePreviewSort with IsDescending
 * for direction, and page number with page size.
 */
using Bradefen.BusinessLogic.Warehousing;
using Bradefen.Data.Entities.Merchandise.Articles;

namespace Bradefen.Host.RestRequests
{
    public class GetArticlesThroughPagingRequest
    {
        public ArticleCompactFilter Filter { get; set; }

        public ArticlePreviewSort Sort { get; set; }

        public bool IsDescending { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
