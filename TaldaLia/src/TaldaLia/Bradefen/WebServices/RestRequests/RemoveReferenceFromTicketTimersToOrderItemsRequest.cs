/*
 * Request body carrying a list of ticket timer I3Ds, which is null when the caller omits it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class RemoveReferenceFromTicketTimersToOrderItemsRequest
    {
        [DataMember]
        public List<int> TicketTimerI3Ds { get; set; }
    }
}
