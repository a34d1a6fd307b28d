/*
 * Receipt with a nullable escalation date.
 */
using System;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptWithEscalationDate : IReceiptBase
    {
        DateTime? EscalationDate { get; set; }
    }
}
