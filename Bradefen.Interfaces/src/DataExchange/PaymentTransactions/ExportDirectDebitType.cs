/*
 * Direct debit export type; Basic, 0, is the unset value.
 */
namespace Bradefen.Interfaces.DataExchange.PaymentTransactions
{
    public enum ExportDirectDebitType
    {
        Basic = 0,
        Company = 1
    }
}
