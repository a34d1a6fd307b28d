/*
 * Defines the credit voucher head, item and lock types. Head and item reference each other through
 * their generic bases, and each has a ValueCreditVoucher flag.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.AssetLocks;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.CreditVouchers;

public class CreditVoucher : CustomerAssetExtended<CreditVoucherItem>
{
    public virtual bool? ValueCreditVoucher { get; set; }
    public virtual string FACollectiveAccount { get; set; }
}

public class CreditVoucherItem : AssetItemBase<CreditVoucher>
{
    public virtual bool ValueCreditVoucher { get; set; }
}

public class CreditVoucherLock : AssetLock
{
}
