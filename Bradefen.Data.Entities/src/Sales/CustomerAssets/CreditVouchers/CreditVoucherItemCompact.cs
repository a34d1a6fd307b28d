/*
 * Gives credit voucher items their own compact item type with no extra members.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.CreditVouchers;

public class CreditVoucherItemCompact : ReceiptItemCompactBase
{
}
