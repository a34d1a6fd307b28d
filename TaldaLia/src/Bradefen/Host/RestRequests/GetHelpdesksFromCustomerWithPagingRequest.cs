/*
 * Customer I3D, page number and page size for one page of helpdesks.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetHelpdesksFromCustomerWithPagingRequest
    {
        public int CustomerI3D { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
