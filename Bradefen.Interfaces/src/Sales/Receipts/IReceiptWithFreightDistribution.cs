namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Standalone nullable int setting for distributing freight.
    /// </summary>
    public interface IReceiptWithFreightDistribution
    {
        int? FreightDistribution { get; set; }
    }
}
