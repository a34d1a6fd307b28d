/*
 * Creates the child entries of ticket pattern TicketPatternI3D for the helpdesk HelpdeskI3D.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateTicketPatternChildrenForTicketRequest
    {
        [DataMember]
        public int TicketPatternI3D { get; set; }

        [DataMember]
        public int HelpdeskI3D { get; set; }
    }
}
