/*
 * SEPA format choices numbered 1 to 4; 0 matches no member.
 */
namespace Bradefen.Interfaces.DataExchange.PaymentTransactions
{
    public enum PaymentTransactionInterface
    {
        Sepa0080101 = 1,
        Sepa0080302 = 2,
        Sepa0080102 = 3,
        Sepa00800102GBIC3 = 4
    }
}
