namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt flag for whether its currency factor is fixed.
    /// </summary>
    public interface IReceiptWithFixableCurrencyFactor : IReceiptBase
    {
        bool CurrencyFactorIsFixed { get; set; }
    }
}
