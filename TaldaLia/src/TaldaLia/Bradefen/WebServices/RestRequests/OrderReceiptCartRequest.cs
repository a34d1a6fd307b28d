/*
 * Request body that pairs a cart's CartI3D with the OrderCartSettingsDTO holding its delivery and
 * checkout options.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class OrderReceiptCartRequest
    {
        [DataMember]
        public int CartI3D { get; set; }

        [DataMember]
        public OrderCartSettingsDTO Settings { get; set; }
    }
}
