/*
 * A lock entry for supplier invoices that adds nothing to AssetLock except its own type.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.AssetLocks;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierInvoices;

public class ReceiptSupplierInvoiceLock : AssetLock
{
}
