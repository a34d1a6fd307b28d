/*
 * Receipt item with an optional integer expense account number.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithExpenseAccount : IReceiptItemBase
    {
        int? ExpenseAccount { get; set; }
    }
}
