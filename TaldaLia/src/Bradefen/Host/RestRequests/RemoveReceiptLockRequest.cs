/*
 * Identifies a receipt by kind and integer and adds a flag for removing the lock only if the
 * current user holds it.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class RemoveReceiptLockRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }

        [DataMember]
        public bool OnlyIfLockedByCurrentUser { get; set; }
    }
}
