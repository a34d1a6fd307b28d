namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Two flags: closed through RMA, and whether it is a lend advance RMA.
    /// </summary>
    public interface IReceiptClosedThroughRMA
    {
        bool ClosedThroughRMA { get; set; }
        bool IsLendAdvanceRMA { get; set; }
    }
}
