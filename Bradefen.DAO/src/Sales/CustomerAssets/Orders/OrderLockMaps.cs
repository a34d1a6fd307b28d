/*
 * Points the AssetLockMaps<OrderLock> mapping at the AufKopf table after the base constructor has
 * run.
 */
using Bradefen.DAO.Mappings.Sales.CustomerAssets.AssetLocks;
using Bradefen.Data.Entities.Sales.CustomerAssets.Orders;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Orders
{
    public class OrderLockMaps : AssetLockMaps<OrderLock>
    {
        public OrderLockMaps()
        {
            Table("AufKopf");
        }
    }
}
