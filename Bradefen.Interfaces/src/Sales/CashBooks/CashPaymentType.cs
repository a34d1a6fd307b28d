/*
 * Payment types for cash book entries, with None as the zero default.
 */
namespace Bradefen.Interfaces.Sales.CashBooks
{
    public enum CashPaymentType
    {
        None,
        Cash,
        EC,
        KreditCard,
        Check
    }
}
