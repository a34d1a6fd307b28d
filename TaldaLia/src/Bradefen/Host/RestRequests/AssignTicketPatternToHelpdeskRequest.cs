/*
 * Request body naming a ticket pattern by TicketPatternI3D and the HelpdeskDTO that the pattern is
 * to be assigned to.
 */
using Bradefen.Data.WebServices.Sales.Support;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class AssignTicketPatternToHelpdeskRequest
    {
        [DataMember]
        public int TicketPatternI3D { get; set; }

        [DataMember]
        public HelpdeskDTO Helpdesk { get; set; }
    }
}
