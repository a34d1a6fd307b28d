/*
 * Adds OriginalI3D and ReceiptVersionI3D to an offer item, mirroring ReceiptInvoiceItemVersion for
 * invoices.
 */
using Bradefen.Interfaces.Sales.Receipts.Offers;

namespace Bradefen.Data.Entities.Sales.Receipts.Offers;

public class ReceiptOfferItemVersion : ReceiptOfferItem, IReceiptOfferItemVersion
{
    public virtual int OriginalI3D { get; set; }

    public virtual int ReceiptVersionI3D { get; set; }
}
