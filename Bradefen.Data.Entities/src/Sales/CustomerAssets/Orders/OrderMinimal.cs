/*
 * Smallest order view: only number and customer id beyond BaseEntity.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Orders;

public class OrderMinimal : BaseEntity
{
    public virtual int Number { get; set; }
    public virtual int CustomerI3D { get; set; }
}
