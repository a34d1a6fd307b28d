/*
 * Carries helpdesk search text and a page size, with no page number.
 */
namespace Bradefen.Host.RestRequests
{
    public class SearchHelpdesksBySearchTextWithPagingPageCountRequest
    {
        public string SearchText { get; set; }
        public int EntriesPerPage { get; set; }
    }
}
