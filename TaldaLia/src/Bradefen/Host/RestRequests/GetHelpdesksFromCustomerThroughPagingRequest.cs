/*
 * Customer I3D, OnlyActive flag, page number and page size for one page of helpdesks.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetHelpdesksFromCustomerThroughPagingRequest
    {
        public int CustomerI3D { get; set; }

        public bool OnlyActive { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
