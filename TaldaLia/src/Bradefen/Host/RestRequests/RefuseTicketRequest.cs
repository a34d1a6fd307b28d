/*
 * Names a ticket by integer and carries body and subject strings, all three marked as data
 * members.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class RefuseTicketRequest
    {
        [DataMember]
        public int TicketI3D { get; set; }

        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public string Subject { get; set; }
    }
}
