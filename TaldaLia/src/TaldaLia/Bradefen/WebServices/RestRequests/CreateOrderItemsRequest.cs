/*
 * Pairs an order DTO with an order XML string from which order items are to be built.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Receipts.Orders;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateOrderItemsRequest
    {
        [DataMember]
        public ReceiptOrderDTO Order { get; set; }
        
        [DataMember]
        public string OpenTransOrderXML { get;  set; }
    }
}
