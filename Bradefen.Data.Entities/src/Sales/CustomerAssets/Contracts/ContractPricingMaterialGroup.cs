/*
 * Sets a price change rule for a material group or sub group within a contract. Both group ids are
 * nullable, and the rule's Modifier is a nullable double.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class ContractPricingMaterialGroup : BaseEntity
{
    public virtual int? MaterialGroupI3D { get; set; }
    public virtual int? SubMaterialGroupI3D { get; set; }
    public virtual int? ChangeType { get; set; }
    public virtual int? ChangingWay { get; set; }
    public virtual double? Modifier { get; set; }
    public virtual int ContractI3D { get; set; }
    public virtual int State { get; set; }
    public virtual int? Kind { get; set; }
}
