/*
 * Requests a page of CRM entries for one customer, with an onlyActiv switch, a Property string and
 * a Descending flag.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetActivCRMsFromCustomerWithPagingRequests
    {
        public int CustomerI3D { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }

        public bool onlyActiv { get; set; }
        public string Property { get; set; }
        public bool Descending { get; set; }
    }
}
