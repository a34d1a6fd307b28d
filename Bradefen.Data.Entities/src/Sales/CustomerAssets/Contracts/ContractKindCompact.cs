/*
 * Adds a nullable contingent flag to the shared contract kind fields.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class ContractKindCompact : ContractKindBase
{
    public virtual bool? IsContingentContract { get; set; }
}
