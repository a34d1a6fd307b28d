/*
 * Import target fields, numbered 1 to 8, with None as 0, the value of an unset column.
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports
{
    public enum OposImportBradefenColumnKind
    {
        None = 0,
        ReceiptNumber = 1,
        DebitAmount = 2,
        CreditAmount = 3,
        Amount = 4,
        Account = 5,
        BookingText = 6,
        ContraAccount = 7,
        Date = 8
    }
}
