using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    /// <summary>
    /// Data transport object for ticket counts grouped by state
    /// </summary>
    [DataContract()]
    public class TicketCounterGroupedByStateDTO : BaseDTO
    {
        /// <summary>
        /// Die Beschriftung des Zustandes
        /// </summary>
        [DataMember()]
        public string Description { get; set; }

        /// <summary>
        /// Anzahl der Tickets in diesem Zustand
        /// </summary>
        [DataMember()]
        public int? Count { get; set; }
    }
}
