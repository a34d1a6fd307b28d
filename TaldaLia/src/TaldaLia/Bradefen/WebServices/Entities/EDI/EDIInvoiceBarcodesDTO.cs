/*
 * Carries one barcode for a single EDI invoice item, which EDIInvoiceItemsI3D refers to.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
    [DataContract]
    public class EDIInvoiceBarcodesDTO : BaseDTO
    {
        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public int EDIInvoiceItemsI3D { get; set; }

    }
}
