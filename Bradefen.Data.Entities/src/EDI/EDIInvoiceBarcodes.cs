/*
 * Holds one barcode, tied by key to an invoice item and to a delivery item. Both item classes keep
 * lists of IEDIInvoiceBarcodes, which this class implements.
 */
using Bradefen.Interfaces.EDI;

namespace Bradefen.Data.Entities.EDI
{
    public class EDIInvoiceBarcodes : BaseEntity, IEDIInvoiceBarcodes
    {
        #region "   Fields  "

        public virtual int EDIInvoiceItemsI3D { get; set; }
        public virtual int EDIDeliveryItemsI3D { get; set; }
        public virtual string Barcode { get; set; }

        #endregion
    }
}
