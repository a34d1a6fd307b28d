/*
 * Asks for a receipt's account activities by receipt kind and I3D, with a flag to also load
 * activities from processed receipts.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetAccountActivitiesForReceiptRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }
        [DataMember]
        public int ReceiptI3D { get; set; }
        [DataMember]
        public bool LoadActivitiesFromProcessedReceipts { get; set; }
    }
}
