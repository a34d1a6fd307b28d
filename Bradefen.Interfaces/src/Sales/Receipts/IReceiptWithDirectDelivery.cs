namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Adds a direct-delivery flag to the alternative delivery address, without deriving from
    /// IReceiptBase.
    /// </summary>
    public interface IReceiptWithDirectDelivery : IReceiptWithAlternativeDeliveryAddress
    {
        bool IsDirectDeliveryPossible { get; set; }
    }
}
