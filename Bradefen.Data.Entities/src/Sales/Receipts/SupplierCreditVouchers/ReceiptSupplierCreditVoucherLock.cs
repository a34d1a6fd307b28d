/*
 * An empty subclass of AssetLock that gives supplier credit voucher locks their own type.
 */
using System.ComponentModel.DataAnnotations;
using Bradefen.Data.Entities.Sales.CustomerAssets.AssetLocks;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierCreditVouchers;

public class ReceiptSupplierCreditVoucherLock : AssetLock
{
}
