/*
 * Customer I3D and page size for counting helpdesk pages.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetHelpdesksFromCustomerWithPagingPageCountRequest
    {
        public int CustomerI3D { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
