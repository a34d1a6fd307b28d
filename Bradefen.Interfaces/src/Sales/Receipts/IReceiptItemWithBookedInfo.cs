/*
 * Standalone interface, not derived from IReceiptItemBase, exposing a nullable booked flag.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithBookedInfo
    {
        bool? IsBooked { get; set; }
    }
}
