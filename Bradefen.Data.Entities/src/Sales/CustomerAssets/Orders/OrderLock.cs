/*
 * Lock entry for orders; adds nothing to AssetLock.
 */
using System;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Orders;

[Serializable]
public class OrderLock : AssetLocks.AssetLock
{
}
