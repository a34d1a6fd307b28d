namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt with one additional free text string.
    /// </summary>
    public interface IReceiptWithAdditionalText : IReceiptBase
    {
        string AdditionalText { get; set; }
    }
}
