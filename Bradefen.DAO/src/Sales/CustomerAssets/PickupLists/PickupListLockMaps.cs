/*
 * Maps PickupListLock onto the same AbholKopf header table that PickupListMaps uses. Its remaining
 * mapping comes from the AssetLockMaps base constructor, which runs first.
 */
using Bradefen.DAO.Mappings.Sales.CustomerAssets.AssetLocks;
using Bradefen.Data.Entities.Sales.CustomerAssets.PickupLists;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.PickupLists
{
    public class PickupListLockMaps : AssetLockMaps<PickupListLock>
    {
        public PickupListLockMaps()
        {
            Table("AbholKopf");
        }
    }
}
