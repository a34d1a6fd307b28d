namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item carrying a free-text internal note string.
    /// </summary>
    public interface IReceiptItemWithInternalNote : IReceiptItemBase
    {
        string InternalNote { get; set; }
    }
}
