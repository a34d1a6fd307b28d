/*
 * Paging input giving which page to return and how many entries each page holds.
 */
namespace Bradefen.Host.RestRequests
{
    public class BasePagingRequest
    {
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
    }
}
