namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item with separate boolean leasing and service flags.
    /// </summary>
    public interface IReceiptItemWithLeasingAndService : IReceiptItemBase
    {
        bool IsLeasing { get; set; }
        bool IsService { get; set; }
    }
}
