/*
 * Wraps a receipt order project filter as its single data member for serialization.
 */
using Bradefen.Interfaces.Sales.Receipts.Orders;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetReceiptOrderProjectsRequest
    {
        [DataMember]
        public ReceiptOrderProjectFilter Filter { get; set; }
    }
}
