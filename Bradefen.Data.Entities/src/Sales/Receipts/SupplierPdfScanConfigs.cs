/*
 * PDF scan setup for one supplier and receipt kind: a name, an example PDF as raw bytes, one
 * config string per extracted field (purchase number, invoice number and date, freight, insurance,
 * net and gross sum), and creator and changer data.
 */
using Bradefen.Interfaces.Sales.Receipts.SupplierReceiptDocuments;

namespace Bradefen.Data.Entities.Sales.Receipts;

public class SupplierPdfScanConfigs : BaseEntity
{
    public SupplierPdfScanConfigsReceiptKind ReceiptKind { get; set; }

    public int SupplierI3D { get; set; }

    public string Name { get; set; }

    public byte[] ExamplePdf { get; set; }

    public string OwnPurchaseNumberPdfScanConfig { get; set; }

    public string InvoiceNumberPdfScanConfig { get; set; }

    public string InvoiceDatePdfScanConfig { get; set; }

    public string FreightPdfScanConfig { get; set; }

    public string InsurancePdfScanConfig { get; set; }

    public string NetSumPdfScanConfig { get; set; }

    public string GrossSumNumberPdfScanConfig { get; set; }

    public int CreatedByI3D { get; set; }

    public int ChangedByI3D { get; set; }

    /// <summary>
    /// Both timestamps are non-nullable DateTime, so an unset value reads as DateTime.MinValue.
    /// </summary>
    public DateTime CreatedDate { get; set; }

    public DateTime ChangedDate { get; set; }
}
