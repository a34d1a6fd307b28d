/*
 * Two plain int counters for a ticket overview, tickets created today and closed today, and both
 * read 0 when not set.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.SaleStatistics
{
    [DataContract]
    public class TicketStatisticsOverviewDTO
    {
        [DataMember]
        public int CreatedToday { get; set; }
        [DataMember]
        public int ClosedToday { get; set; }
    }
}
