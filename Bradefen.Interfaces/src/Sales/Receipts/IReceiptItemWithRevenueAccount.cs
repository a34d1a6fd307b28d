namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item with an optional integer revenue account number.
    /// </summary>
    public interface IReceiptItemWithRevenueAccount : IReceiptItemBase
    {
        int? RevenueAccount { get; set; }
    }
}
