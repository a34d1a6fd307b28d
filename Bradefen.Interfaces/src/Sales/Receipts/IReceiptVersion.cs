namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt version holding the non-nullable key of its original receipt.
    /// </summary>
    public interface IReceiptVersion : IReceiptBase
    {
        int OriginalI3D { get; set; }
    }
}
