/*
 * Customer I3D and page size for counting pages of active helpdesks.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetActiveHelpdesksFromCustomerWithPagingPageCountRequest
    {
        public int CustomerI3D { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
