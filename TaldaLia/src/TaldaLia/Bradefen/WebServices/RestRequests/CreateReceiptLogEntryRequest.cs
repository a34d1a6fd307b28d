/*
 * Logs a general receipt event, naming the object by I3D and kind with a log kind and description.
 * ObjectVersion and ContactPersonI3D are nullable, so either can stay null when unknown.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateReceiptLogEntryRequest
    {
        [DataMember]
        public int ObjectI3D { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
        [DataMember]
        public ReceiptLogKind LogKind { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int? ObjectVersion { get; set; }
        [DataMember]
        public int? ContactPersonI3D { get; set; }
    }
}
