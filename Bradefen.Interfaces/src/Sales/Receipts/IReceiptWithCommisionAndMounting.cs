namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt exposing a single boolean Produced flag.
    /// </summary>
    public interface IReceiptWithCommisionAndMounting : IReceiptBase
    {
        bool Produced { get; set; }
    }
}
