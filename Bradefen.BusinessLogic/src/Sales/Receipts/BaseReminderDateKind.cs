/*
 * Two choices of base date: the current day or the receipt date.
 */
namespace Bradefen.BusinessLogic.Sales.Receipts;

public enum BaseReminderDateKind
{
    Today,
    ReceiptDate
}
