/*
 * Serializable checklist recurrence filter by I3Ds, a nullable start-date lower bound and a
 * nullable integer status. Its members have the same names and types as ChecklistRecurrenceFilter.
 */
namespace Bradefen.Interfaces.ChecklistArea
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class RBChecklistRecurrenceFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public DateTime? StartDateIsGreaterThan { get; set; }

        [DataMember]
        public int? Status { get; set; }
    }
}
