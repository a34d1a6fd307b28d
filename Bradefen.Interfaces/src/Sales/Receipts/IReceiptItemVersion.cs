/*
 * Versioned item snapshot keyed to its original item and receipt version.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemVersion : IReceiptItemBase, IBaseEntity
    {
        int OriginalI3D { get; set; }
        int ReceiptVersionI3D { get; set; }
    }
}
