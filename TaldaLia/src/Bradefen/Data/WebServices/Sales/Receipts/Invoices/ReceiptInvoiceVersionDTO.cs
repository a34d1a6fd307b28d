/*
 * Invoice contract plus an OriginalI3D int; it keeps all inherited members and the base
 * constructor that fills Items.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.Invoices
{
    [DataContract]
    public class ReceiptInvoiceVersionDTO : ReceiptInvoiceDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }
    }
}
