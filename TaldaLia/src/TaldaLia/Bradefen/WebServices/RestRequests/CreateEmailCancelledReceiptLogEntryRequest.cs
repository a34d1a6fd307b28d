/*
 * Identifies a cancelled receipt by I3D, object kind and version for an email log entry; an
 * omitted version arrives as 0.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateEmailCancelledReceiptLogEntryRequest
    {
        [DataMember]
        public int ObjectI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public int ObjectVersion { get; set; }
    }
}
