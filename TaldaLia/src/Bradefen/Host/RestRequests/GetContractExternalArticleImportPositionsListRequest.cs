/*
 * Wraps a ContractExternalArticleImportPositionsFilter as the sole member of the request.
 */
using Bradefen.BusinessLogic.Sales.CustomerAssets.Contracts;

namespace Bradefen.Host.RestRequests
{
    public class GetContractExternalArticleImportPositionsListRequest
    {
        public ContractExternalArticleImportPositionsFilter Filter { get; set; }
    }
}
