namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt with an optional complete reason key and its text.
    /// </summary>
    public interface IReceiptWithCompleteReason : IReceiptBase
    {
        int? CompleteReasonI3D { get; set; }
        string CompleteReasonText { get; set; }
    }
}
