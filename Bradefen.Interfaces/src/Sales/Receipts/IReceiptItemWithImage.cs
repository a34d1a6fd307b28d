/*
 * Receipt item with a boolean flag for showing its image.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithImage : IReceiptItemBase
    {
        bool ShowImage { get; set; }
    }
}
