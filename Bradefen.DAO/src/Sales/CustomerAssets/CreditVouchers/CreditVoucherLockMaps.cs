/*
 * Maps the credit voucher lock onto the GutKopf table, with the rest of the mapping coming from
 * AssetLockMaps.
 */
using Bradefen.DAO.Mappings.Sales.CustomerAssets.AssetLocks;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.CreditVouchers;

public class CreditVoucherLockMaps : AssetLockMaps<Bradefen.Data.Entities.Sales.CustomerAssets.CreditVouchers.CreditVoucherLock>
{
    public CreditVoucherLockMaps()
    {
        Table("GutKopf");
    }
}
