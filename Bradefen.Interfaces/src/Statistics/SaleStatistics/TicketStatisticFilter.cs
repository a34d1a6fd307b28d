/*
 * Serializable ticket statistic filter by employees, date range, categories and an open-only flag.
 * It overrides Equals so that only the two dates and the open-tickets flag decide equality.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Statistics.SaleStatistics
{
    [DataContract]
    public class TicketStatisticFilter
    {
        [DataMember]
        public IList<int> EmployeeI3Ds { get; set; }

        [DataMember]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }

        [DataMember]
        public IList<TicketStatisticCategoryFilter> Categories { get; set; }

        [DataMember]
        public bool? OnlyOpenTickets { get; set; }



        public override bool Equals(object obj)
        {
            TicketStatisticFilter other = obj as TicketStatisticFilter;
            if (other == null)
            {
                return false;
            }

            // A null date compares as DateTime.MinValue, so null and MinValue count as equal.
            // Employee and category lists are not compared, so two filters differing only there
            // are equal.
            return DateFrom.GetValueOrDefault() == other.DateFrom.GetValueOrDefault() && DateTo.GetValueOrDefault() == other.DateTo.GetValueOrDefault() && OnlyOpenTickets == other.OnlyOpenTickets;
        }
    }
}
