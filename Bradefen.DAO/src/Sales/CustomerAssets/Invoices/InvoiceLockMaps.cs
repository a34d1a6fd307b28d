/*
 * Maps InvoiceLock onto the RechKopf table, taking all its column mappings from the shared
 * AssetLockMaps base.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;
using Bradefen.DAO.Mappings.Sales.CustomerAssets.AssetLocks;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Invoices;

public class InvoiceLockMaps : AssetLockMaps<InvoiceLock>
{
    public InvoiceLockMaps()
    {
        Table("RechKopf");
    }
}
