/*
 * Receipt referencing an external invoice by nullable date and number.
 */
using System;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptWithExternalInvoiceReference : IReceiptBase
    {
        DateTime? ExternalInvoiceDate { get; set; }
        string ExternalInvoiceNumber { get; set; }
    }
}
