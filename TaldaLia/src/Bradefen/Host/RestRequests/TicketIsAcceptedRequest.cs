/*
 * Data-contract request with a helpdesk key and subject and body strings, all three serialized as
 * data members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class TicketIsAcceptedRequest
    {
        [DataMember]
        public int HelpdeskI3D { get; set; }

        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public string Subject { get; set; }
    }
}
