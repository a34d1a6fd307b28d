/*
 * Wraps the contract external article import head that is to be deleted.
 */
using Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts;

namespace Bradefen.Host.RestRequests
{
    public class DeleteContractExternalArticleImportHeadRequest
    {
        public ContractExternalArticleImportHeadDTO HeadDTO { get; set; }
    }
}
