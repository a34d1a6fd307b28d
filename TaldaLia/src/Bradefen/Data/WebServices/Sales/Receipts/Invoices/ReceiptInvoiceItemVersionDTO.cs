/*
 * Invoice item contract plus OriginalI3D and ReceiptVersionI3D, both plain ints that default to 0
 * when unset.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.Invoices
{
    [DataContract]
    public class ReceiptInvoiceItemVersionDTO : ReceiptInvoiceItemDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }
        [DataMember]
        public int ReceiptVersionI3D { get; set; }
    }
}
