namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt with a ReceiptHelpdeskCreation setting for creating helpdesks.
    /// </summary>
    public interface IReceiptWithHelpdeskCreation : IReceiptBase
    {
        ReceiptHelpdeskCreation CreateHelpdesks { get; set; }
    }
}
