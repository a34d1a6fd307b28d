/*
 * A name plus an active flag; unlike most entities here, its properties are not virtual.
 */
namespace Bradefen.Data.Entities.Sales.Receipts
{
    public class ReceiptCompleteReason : BaseEntity
    {
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }
}
