/*
 * A supplier document of a given kind and file type, stored as raw bytes with a caption and a
 * printed flag, optionally tied to a supplier.
 */
using TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.SupplierOrderDocuments;
using Bradefen.Interfaces.Sales.Receipts.SupplierReceiptDocuments;

namespace Bradefen.Data.Entities.Sales.Receipts;

public class SupplierReceiptDocument : BaseEntity
{
    public int? SupplierI3D { get; set; }

    public string Caption { get; set; }

    public SupplierReceiptDocumentFileType FileType { get; set; }

    public byte[] FileData { get; set; }

    public bool IsPrinted { get; set; }

    public SupplierReceiptDocumentKind ReceiptKind { get; set; }

    /// <summary>
    /// Has no initializer, so the list is null until assigned.
    /// </summary>
    public IList<SupplierReceiptDocumentToSupplierBooking> DocumentsToSupplierBookings { get; set; }
}
