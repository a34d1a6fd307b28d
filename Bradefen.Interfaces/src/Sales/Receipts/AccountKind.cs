/*
 * Two account kinds: Revenue is zero and Expense is one.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public enum AccountKind
    {
        Revenue,
        Expense
    }
}
