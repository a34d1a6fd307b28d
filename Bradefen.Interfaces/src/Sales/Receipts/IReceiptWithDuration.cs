/*
 * Receipt duration: optional amount and nullable ContractDurationKind, plus a non-nullable
 * DurationTime int.
 */
using Bradefen.Interfaces.Sales.Receipts.ContractLists;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptWithDuration : IReceiptBase
    {
        int? Duration { get; set; }
        ContractDurationKind? DurationKind { get; set; }
        int DurationTime { get; set; }
    }
}
