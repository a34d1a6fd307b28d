/*
 * Offer item contract plus OriginalI3D and ReceiptVersionI3D, both plain ints that default to 0.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.Offers
{
    [DataContract]
    public class ReceiptOfferItemVersionDTO : ReceiptOfferItemDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }
        [DataMember]
        public int ReceiptVersionI3D { get; set; }
    }
}
