/*
 * Ticket category criterion with a required main category I3D and two optional, nullable
 * subcategory levels below it.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Statistics.SaleStatistics
{
    [DataContract]
    public class TicketStatisticCategoryFilter
    {
        [DataMember]
        public int MainCategoryI3D { get; set; }
        [DataMember]
        public int? SubCategory1I3D { get; set; }
        [DataMember]
        public int? SubCategory2I3D { get; set; }
    }
}
