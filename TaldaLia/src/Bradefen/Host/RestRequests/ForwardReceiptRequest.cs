/*
 * Data contract for forwarding receipts into a receipt of the given kind, carrying the origin
 * receipts, the selected project layout item I3Ds, takeover options and two flags for available
 * quantity and default contract handling.
 */
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts.InsertReceipts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class ForwardReceiptRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public ForwardReceiptData ForwardData { get; set; }

        [DataMember]
        public IList<ReceiptToForward> OriginReceipts { get; set; }

        [DataMember]
        public IList<int> ReceiptProjectLayoutItemI3DsToForward { get; set; }

        [DataMember]
        public InsertReceiptTakeoverOptions TakeoverOptions { get; set; }

        /// <summary>
        /// Both flags read false when the sender leaves them out.
        /// </summary>
        [DataMember]
        public bool OnlyTakeoverAvailableQuantity { get; set; }

        [DataMember]
        public bool IgnoreDefaultContract { get; set; }
    }
}
