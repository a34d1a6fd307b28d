/*
 * Ties a barcode to an EDI invoice item and a delivery item through their integer I3D keys.
 */
namespace Bradefen.Interfaces.EDI
{
    public interface IEDIInvoiceBarcodes : IBaseEntity
    {
        string Barcode { get; set; }
        int EDIInvoiceItemsI3D { get; set; }
        int EDIDeliveryItemsI3D { get; set; }
    }
}
