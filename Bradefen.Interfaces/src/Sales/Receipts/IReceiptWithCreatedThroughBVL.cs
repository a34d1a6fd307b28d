namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Standalone flag telling whether the receipt was created through BVL.
    /// </summary>
    public interface IReceiptWithCreatedThroughBVL
    {
        bool CreatedThroughBVL { get; set; }
    }
}
