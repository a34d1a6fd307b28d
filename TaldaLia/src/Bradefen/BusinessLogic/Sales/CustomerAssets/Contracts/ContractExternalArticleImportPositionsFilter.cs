/*
 * Selects import positions by their own key or by the key of the owning import head.
 */
namespace Bradefen.BusinessLogic.Sales.CustomerAssets.Contracts
{
    public class ContractExternalArticleImportPositionsFilter
    {
        public int? I3D { get; set; }
        public int? ContractExternalArticleHeadI3D { get; set; }
    }
}
