/*
 * Filter for checklist recurrences by I3Ds, a nullable start-date lower bound and a nullable
 * integer status. It has no data contract attributes.
 */
namespace Bradefen.Interfaces.ChecklistArea
{
    using System;
    using System.Collections.Generic;

    public class ChecklistRecurrenceFilter
    {
        public List<int> I3Ds { get; set; }

        public DateTime? StartDateIsGreaterThan { get; set; }

        public int? Status { get; set; }
    }
}
