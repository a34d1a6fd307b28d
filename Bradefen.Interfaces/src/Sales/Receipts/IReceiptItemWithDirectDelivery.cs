/*
 * Standalone flag telling whether direct delivery is possible for an item.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithDirectDelivery
    {
        bool IsDirectDeliveryPossible { get; set; }
    }
}
