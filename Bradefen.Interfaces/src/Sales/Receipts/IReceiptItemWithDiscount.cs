/*
 * Receipt item with a non-nullable decimal discount.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithDiscount : IReceiptItemBase
    {
        decimal Discount { get; set; }
    }
}
