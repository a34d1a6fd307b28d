/*
 * Requests one page of credit vouchers using a CustomerAssetFilter, the same filter type the asset
 * preview request uses.
 */
using Bradefen.BusinessLogic.Sales.CustomerAssets;

namespace Bradefen.Host.RestRequests
{
    public class GetCreditVouchersThroughPagingRequest
    {
        public CustomerAssetFilter Filter { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
