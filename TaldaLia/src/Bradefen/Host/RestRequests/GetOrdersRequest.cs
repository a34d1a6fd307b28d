/*
 * Combines an order filter with a page number and a page size as plain settable properties.
 */
using Bradefen.BusinessLogic.Sales.CustomerAssets.Orders;

namespace Bradefen.Host.RestRequests
{
    public class GetOrdersRequest
    {
        public OrderFilter Filter { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
