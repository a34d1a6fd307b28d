/*
 * Wraps a ContractExternalArticleImportHeadFilter as the sole member of the request.
 */
using Bradefen.BusinessLogic.Sales.CustomerAssets.Contracts;

namespace Bradefen.Host.RestRequests
{
    public class GetContractExternalArticleImportHeadListRequest
    {
        public ContractExternalArticleImportHeadFilter Filter { get; set; }
    }
}
