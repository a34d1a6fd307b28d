/*
 * Receipt kinds start at 1, so 0, the value of an unset field, matches no member.
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping
{
    public enum BookKeepingReceiptKind
    {
        Invoice = 1,
        CreditVoucher = 2,
        SupplierInvoice = 3,
        SupplierCreditVoucher = 4,
        CorrectureInvoice = 5, CorrectureCreditMemo = 6
    }
}
