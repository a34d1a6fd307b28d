namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt exposing an IsPurchasingBlocked flag for its purchasing.
    /// </summary>
    public interface IReceiptWithBlockablePurchasing : IReceiptBase
    {
        bool IsPurchasingBlocked { get; set; }
    }
}
