/*
 * Request body with a full receipt DTO, one article I3D and a reverse-charge flag that defaults to
 * false.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetRevenueAccountRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }
        [DataMember]
        public int ArticleI3D { get; set; }
        [DataMember]
        public bool IsReverseChargeActive { get; set; }
    }
}
