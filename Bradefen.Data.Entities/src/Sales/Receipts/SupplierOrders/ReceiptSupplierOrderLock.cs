/*
 * A lock entry for supplier orders that adds nothing to AssetLock except its own type.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.AssetLocks;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierOrders;

public class ReceiptSupplierOrderLock : AssetLock
{
}
