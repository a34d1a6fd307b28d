/*
 * The three situations in which a receipt may be closed or reopened automatically.
 */
namespace Bradefen.BusinessLogic.Sales.Receipts.Internal
{
    public enum AutoCloseOrOpenSituation
    {
        SaveReceipt,
        SaveReceiptUserChangedStateManually,
        UpdateOriginReceipt
    }
}
