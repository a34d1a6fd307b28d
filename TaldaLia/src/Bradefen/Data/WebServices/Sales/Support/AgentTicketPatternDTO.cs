/*
 * Extends the base connection ticket pattern contract with one serialized notification request, so
 * both travel in one message.
 */
using System.Runtime.Serialization;
using Bradefen.Host.RestRequests;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract]
    public class AgentTicketPatternDTO : BradefenConnectionTicketPatternDTO
    {
        [DataMember]
        public CreateNotificationWithNotifyRequest NotifyRequest
        {
            get;
            set;
        }
    }
}
