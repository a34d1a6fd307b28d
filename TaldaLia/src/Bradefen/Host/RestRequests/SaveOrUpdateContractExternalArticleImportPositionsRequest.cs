/*
 * Wraps one contract external article import positions DTO, sent under the property name
 * ImportPositionDto.
 */
using Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts;

namespace Bradefen.Host.RestRequests
{
    public class SaveOrUpdateContractExternalArticleImportPositionsRequest
    {
        public ContractExternalArticleImportPositionsDTO ImportPositionDto { get; set; }
    }
}
