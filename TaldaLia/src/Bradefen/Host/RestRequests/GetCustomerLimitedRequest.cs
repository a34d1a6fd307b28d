/*
 * Same three filter arrays as GetCustomerRequest, one each for customer, address and contact, plus
 * a Limit count.
 */
using Bradefen.Web.FilterArea;

namespace Bradefen.Host.RestRequests
{
    public class GetCustomerLimitedRequest
    {
        public Filter[] CustomerFilter { get; set; }
        public Filter[] AddressFilter { get; set; }
        public Filter[] ContactFilter { get; set; }
        public int Limit { get; set; }
    }
}
