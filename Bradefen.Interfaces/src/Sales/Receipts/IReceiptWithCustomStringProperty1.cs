namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Standalone interface holding one custom string property.
    /// </summary>
    public interface IReceiptWithCustomStringProperty1
    {
        string CustomStringProperty1 { get; set; }
    }
}
