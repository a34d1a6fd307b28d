namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Standalone nullable double amount after which freight is free.
    /// </summary>
    public interface IReceiptWithFreightFreeAfterAmount
    {
        double? FreightFreeAfterAmount { get; set; }
    }
}
