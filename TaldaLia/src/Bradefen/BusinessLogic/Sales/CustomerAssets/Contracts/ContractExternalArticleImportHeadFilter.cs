/*
 * Selects import heads by their own key or by contract key; both are optional.
 */
namespace Bradefen.BusinessLogic.Sales.CustomerAssets.Contracts
{
    public class ContractExternalArticleImportHeadFilter
    {
        public int? I3D { get; set; }
        public int? ContractI3D { get; set; }
    }
}
