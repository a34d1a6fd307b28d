using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Support;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// All references for one save go in a single list. If unset, it arrives as null.
    /// </summary>
    [DataContract]
    public class TicketTimersReferenceOrderItemsRequest
    {
        /// <summary>
        /// Gets/Sets the list of references to save the ticket timer refs to order items for
        /// </summary>
        [DataMember]
        public List<TicketTimerToOrderItemReference> References { get; set; }
    }
}
