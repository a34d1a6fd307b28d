/*
 * Standalone interface exposing a delivery number as a string.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithDeliveryNumber
    {
        string DeliveryNumber { get; set; }
    }
}
