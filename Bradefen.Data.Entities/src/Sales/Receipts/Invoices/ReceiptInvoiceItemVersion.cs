using Bradefen.Interfaces.Sales.Receipts.Invoices;

namespace Bradefen.Data.Entities.Sales.Receipts.Invoices;

/// <summary>
/// Snapshot of an invoice line in a saved version: OriginalI3D is the live item it came from and
/// ReceiptVersionI3D is the version that owns the copy.
/// </summary>
public class ReceiptInvoiceItemVersion :
    ReceiptInvoiceItem,
    IReceiptInvoiceItemVersion
{
    /// <summary>
    /// Gets or sets the original receipt item identifier.
    /// </summary>
    public virtual int OriginalI3D { get; set; }

    /// <summary>
    /// Gets or sets the receipt version identifier.
    /// </summary>
    public virtual int ReceiptVersionI3D { get; set; }
}
