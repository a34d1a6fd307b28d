/*
 * Carries a nullable booked flag; every ReceiptItemBase creates its own instance.
 */
namespace Bradefen.Data.Entities.Sales.Receipts
{
    public class InternalSaveReceiptItemData
    {
        public bool? InternalIsBookedInfo { get; set; }
    }
}
