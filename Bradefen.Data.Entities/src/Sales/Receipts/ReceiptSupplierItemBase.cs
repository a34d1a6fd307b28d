/*
 * Adds a supplier manufacturer code to the receipt item base and serves as the parent of
 * ReceiptSupplierInvoiceItem and ReceiptSupplierOrderItem.
 */
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.Entities.Sales.Receipts
{
    public class ReceiptSupplierItemBase : ReceiptItemBase, IReceiptSupplierItemBase
    {
        /// <inheritdoc />
        public virtual string SupplierManufacturerCode { get; set; }
    }
}
