/*
 * Shared name, description, state and color fields for contract kinds; Color is stored as an int.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class ContractKindBase : BaseEntity
{
    public virtual string Name { get; set; }
    public virtual string Description { get; set; }
    public virtual int State { get; set; }
    public virtual int Color { get; set; }
}
