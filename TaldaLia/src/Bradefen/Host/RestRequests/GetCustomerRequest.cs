/*
 * Three Filter arrays, one each for customer, address and contact criteria.
 */
using Bradefen.Web.FilterArea;

namespace Bradefen.Host.RestRequests
{
    public class GetCustomerRequest
    {
        public Filter[] CustomerFilter { get; set; }
        public Filter[] AddressFilter { get; set; }
        public Filter[] ContactFilter { get; set; }
    }
}
