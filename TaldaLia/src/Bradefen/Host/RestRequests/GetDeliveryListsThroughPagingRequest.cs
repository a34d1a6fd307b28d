/*
 * Derives from PagingRequest and adds a CustomerAssetFilter for delivery lists.
 */
using Bradefen.BusinessLogic.Sales.CustomerAssets;

namespace Bradefen.Host.RestRequests
{
    public class GetDeliveryListsThroughPagingRequest : PagingRequest
    {
        public CustomerAssetFilter Filter { get; set; }
    }
}
