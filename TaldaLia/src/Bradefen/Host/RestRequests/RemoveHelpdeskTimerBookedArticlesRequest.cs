/*
 * Gives a receipt kind and an array of receipt item integers, so several items can be named at
 * once.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class RemoveHelpdeskTimerBookedArticlesRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int[] ReceiptItemI3Ds { get; set; }
    }
}
