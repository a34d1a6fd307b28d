/*
 * Request body wrapping one ticket timer overview filter as its only data member.
 */
using Bradefen.Interfaces.Sales.Helpdesks;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetTicketTimerOverviewRequest
    {
        [DataMember]
        public TicketTimerOverviewFilter Filter { get; set; }
    }
}
