/*
 * Customer I3D, page number and page size for one page of CRM entries.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetCRMsFromCustomerWithPagingRequest
    {
        public int CustomerI3D { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
