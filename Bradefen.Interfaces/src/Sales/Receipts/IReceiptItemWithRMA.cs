namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Standalone optional link from an item to an RMA item.
    /// </summary>
    public interface IReceiptItemWithRMA
    {
        int? RMAItemI3D { get; set; }
    }
}
