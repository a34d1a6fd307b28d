/*
 * Offer contract plus an OriginalI3D int that defaults to 0.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.Offers
{
    [DataContract]
    public class ReceiptOfferVersionDTO : ReceiptOfferDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }
    }
}
