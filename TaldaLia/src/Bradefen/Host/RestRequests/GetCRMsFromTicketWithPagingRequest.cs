/*
 * Page number and page size for paging CRM entries of a ticket.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetCRMsFromTicketWithPagingRequest
    {
        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
