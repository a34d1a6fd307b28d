/*
 * Names a ticket by integer and carries a flag for ignoring its lock, both data members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetTicketRequest
    {
        [DataMember]
        public int TicketI3D { get; set; }

        [DataMember]
        public bool IgnoreLock { get; set; }
    }
}
