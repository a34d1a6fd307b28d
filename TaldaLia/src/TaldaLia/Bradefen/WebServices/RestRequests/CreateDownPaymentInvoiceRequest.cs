/*
 * Asks for a down payment invoice under a parent order receipt, giving a decimal net price in
 * NetPriceFC and the item text.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateDownPaymentInvoiceRequest
    {
        [DataMember]
        public int ParentReceiptOrderI3D { get; set; }
        
        [DataMember]
        public decimal NetPriceFC { get; set; }
        
        [DataMember]
        public string ItemText { get; set; }
    }
}
