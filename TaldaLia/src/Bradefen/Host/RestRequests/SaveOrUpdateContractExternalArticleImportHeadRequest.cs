/*
 * Wraps one contract external article import head DTO as the request body.
 */
using Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts;

namespace Bradefen.Host.RestRequests
{
    public class SaveOrUpdateContractExternalArticleImportHeadRequest
    {
        public ContractExternalArticleImportHeadDTO ImportHeadDto { get; set; }
    }
}
