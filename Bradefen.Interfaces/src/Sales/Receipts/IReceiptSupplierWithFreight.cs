namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Standalone nullable freight amount stored as a double.
    /// </summary>
    public interface IReceiptSupplierWithFreight
    {
        double? FreightAmount { get; set; }
    }
}
