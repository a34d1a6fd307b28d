/*
 * Data contract for one change-log entry of a checklist item. It records which property changed
 * and its old and new values, who made the change and when, under a Version number. Old and new
 * values travel as strings whatever the type of the property they came from.
 */
using Bradefen.Data.WebServices.Administration.Employees;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenChecklist
{
    [DataContract]
    public class BradefenChecklistItemLogDTO : BaseDTO
    {
        [DataMember]
        public int ChecklistItemI3D { get; set; }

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
