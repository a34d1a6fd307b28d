/*
 * Lock entry for invoices; adds nothing to AssetLock.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;

public class InvoiceLock : AssetLocks.AssetLock
{
}
