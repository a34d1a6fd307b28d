/*
 * Marks the OrderMinimal mapping ReadOnly on cvw_OrderHead, exposing only the order number and
 * customer key, both non-nullable.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Orders;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Orders
{
    public class OrderMinimalMaps : BaseMaps<OrderMinimal>
    {
        public OrderMinimalMaps()
        {
            ReadOnly();

            Table("cvw_OrderHead");
            Map(f => f.Number).Column("Number").Not.Nullable();
            Map(f => f.CustomerI3D).Column("CustomerI3D").Not.Nullable();
        }
    }
}
