/*
 * Stores one exchange record: the raw XMLData and a PDF as byte arrays, with PDFName, delivery
 * list numbers from both sides and an invoice number, all of them optional.
 */
using System;

namespace Bradefen.Data.Entities.DataExchange.TanssInterfaces
{
    public class Tanss : BaseEntity
    {
        public virtual byte[] XMLData { get; set; }
        public virtual Nullable<int> TanssDeliveryListNumber { get; set; }
        public virtual Nullable<int> BradefenDeliveryListNumber { get; set; }
        public virtual Nullable<int> BradefenInvoiceNumber { get; set; }
        public virtual byte[] PDF { get; set; }
        public virtual String PDFName { get; set; }
        public virtual Nullable<bool> PDFAttachedToInvoice { get; set; }
    }
}
