/*
 * Links a supplier document to one supplier booking id by attachment name and assignment kind.
 */
using Bradefen.Interfaces.Sales.Receipts.SupplierReceiptDocuments;

namespace Bradefen.Data.Entities.Sales.Receipts;

public class SupplierReceiptDocumentToSupplierBooking : BaseEntity
{
    public DocumentToBookingAssignmentKind DocumentToBookingAssignmentKind { get; set; }

    public string AttachmentName { get; set; }

    public int SupplierBookingI3D { get; set; }
}
