/*
 * Pairs an optional imported order with a flag for the already-exists dialog.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Orders;

public class ImportReceiptOrderResult
{
    public ReceiptOrder? Order
    {
        get;
        set;
    }

    public bool ShowOrderAlreadyExistsDialog
    {
        get;
        set;
    }
}
