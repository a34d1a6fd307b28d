/*
 * Outcome of an automatic receipt state check: unchanged, closed or reopened.
 */
namespace Bradefen.BusinessLogic.Sales.Receipts.Internal
{
    public enum AutoCloseOrOpenReceiptResult
    {
        Nothing,
        Closed,
        Opened
    }
}
