/*
 * Customer ID plus an OnlyCustomerData flag for a single customer lookup.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetCustomerByIDRequest
    {
        public int CustomerID { get; set; }

        public bool OnlyCustomerData { get; set; }
    }
}
