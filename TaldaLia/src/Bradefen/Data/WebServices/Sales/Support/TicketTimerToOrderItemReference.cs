/*
 * Pairs one ticket timer id with one order item id, and both are sent as data members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract()]
    public class TicketTimerToOrderItemReference
    {
        [DataMember()]
        public int TicketTimerI3D { get; set; }

        [DataMember()]
        public int OrderItemI3D { get; set; }
    }
}
