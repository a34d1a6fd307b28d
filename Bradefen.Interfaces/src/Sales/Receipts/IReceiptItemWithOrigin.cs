namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item recording where it came from: nullable origin kind plus optional source receipt
    /// and source item keys.
    /// </summary>
    public interface IReceiptItemWithOrigin : IReceiptItemBase
    {
        ReceiptItemOrigin? OriginKind { get; set; }
        int? OriginReceiptI3D { get; set; }
        int? OriginReceiptItemI3D { get; set; }
    }
}
