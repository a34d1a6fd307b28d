/*
 * Data contract for one change-log entry of a whole checklist. It has the same fields as the item
 * log entry, but is keyed by ChecklistI3D instead of an item reference. Old and new values are
 * strings, and ChangedDate is nullable.
 */
using Bradefen.Data.WebServices.Administration.Employees;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenChecklist
{
    [DataContract]
    public class BradefenChecklistLogDTO : BaseDTO
    {
        [DataMember]
        public int ChecklistI3D { get; set; }

        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public string Property { get; set; }

        [DataMember]
        public string OldValue { get; set; }

        [DataMember]
        public string NewValue { get; set; }

        [DataMember]
        public EmployeePreviewDTO ChangedBy { get; set; }

        [DataMember]
        public DateTime? ChangedDate { get; set; }
    }
}
