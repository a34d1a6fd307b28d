/*
 * Pairs a helpdesk with an optional lock flag, left null when unset, and a string naming who holds
 * the lock.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract()]
    public class TicketResultDTO
    {
        [DataMember()]
        public HelpdeskDTO Helpdesk { get; set; }

        [DataMember()]
        public bool? TicketIsLocked { get; set; }

        [DataMember()]
        public string TicketLockedFrom { get; set; }
    }
}
