namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt with a collective account stored as a string.
    /// </summary>
    public interface IReceiptWithCollectiveAccount : IReceiptBase
    {
        string CollectiveAccount { get; set; }
    }
}
