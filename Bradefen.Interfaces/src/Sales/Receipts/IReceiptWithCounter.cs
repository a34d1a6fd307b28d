/*
 * Receipt with counter settings: optional interval kind and duration, and a required integer
 * billing kind.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptWithCounter : IReceiptBase
    {
        int? CounterIntervalKind { get; set; }
        int? CounterIntervalDuration { get; set; }
        int CounterBillingKind { get; set; }
    }
}
