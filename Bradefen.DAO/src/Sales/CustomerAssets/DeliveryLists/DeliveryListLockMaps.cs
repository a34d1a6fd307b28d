/*
 * Maps delivery-list locks with the shared asset-lock mapping, reading and writing them in the
 * LiefKopf table.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.DeliveryLists;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.DeliveryLists
{
	public class DeliveryListLockMaps : Sales.CustomerAssets.AssetLocks.AssetLockMaps<DeliveryListLock>
	{
		public DeliveryListLockMaps()
		{
			Table("LiefKopf");
		}
	}
}
