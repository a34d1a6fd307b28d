/*
 * Data contract for ticket timer statistics, holding an optional date range and a list of employee
 * ids.
 */
namespace Bradefen.Interfaces.Statistics.SaleStatistics
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class TicketTimerStatisticFilter
    {
        [DataMember]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }

        [DataMember]
        public List<int> EmployeeI3Ds { get; set; }
    }
}
