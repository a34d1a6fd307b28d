/*
 * Lock entry for pickup lists; adds nothing to AssetLock.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.PickupLists;

public class PickupListLock : AssetLocks.AssetLock
{
}
