namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Standalone references to an order item and its order, both optional keys.
    /// </summary>
    public interface IReceiptItemWithOrderItemReference
    {
        int? ReceiptOrderItemI3D { get; set; }
        int? ReceiptOrderI3D { get; set; }
    }
}
