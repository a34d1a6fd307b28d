namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Supplier receipt item adding the supplier's manufacturer code string.
    /// </summary>
    public interface IReceiptSupplierItemBase : IReceiptItemBase
    {
        string SupplierManufacturerCode { get; set; }
    }
}
