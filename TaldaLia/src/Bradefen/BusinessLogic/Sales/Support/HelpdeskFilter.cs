/*
 * Data contract with criteria for searching helpdesk tickets: single keys and key lists,
 * escalation flags, date ranges, ownership and state flags, and links to parent and originating
 * objects. Most criteria are nullable or lists, so an unset one is null, while the plain bools
 * default to false. CreatedFromObjectKind uses the numeric object kind enum from the interfaces
 * namespace.
 */
using Bradefen.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Sales.Support
{
    [DataContract]
    public class HelpdeskFilter
    {
        [DataMember]
        public List<int> HelpdeskI3Ds { get; set; }
        [DataMember]
        public int? HelpdeskNumber { get; set; }
        /// <summary>
        /// A single type key next to the HelpdeskTypeI3Ds list; both can be set.
        /// </summary>
        [DataMember]
        public int? HelpdeskTypeI3D { get; set; }
        [DataMember]
        public List<int> HelpdeskTypeI3Ds { get; set; }
        [DataMember]
        public int? CustomerI3D { get; set; }
        [DataMember]
        public int? DepartmentI3D { get; set; }
        /// <summary>
        /// Three independent nullable flags, one for each escalation status.
        /// </summary>
        [DataMember]
        public bool? EscalationStatus1 { get; set; }
        [DataMember]
        public bool? EscalationStatus2 { get; set; }
        [DataMember]
        public bool? EscalationStatus3 { get; set; }
        [DataMember]
        public string SearchText { get; set; }
        [DataMember]
        public bool OnlyOwn { get; set; }
        /// <summary>
        /// Nur aktive Tickets
        /// </summary>
        [DataMember]
        public bool OnlyActive { get; set; }
        [DataMember]
        public bool? CreatedByTasks { get; set; }
        [DataMember]
        public int? HelpdeskState { get; set; }
       
        [DataMember]
        public bool ForceStatusCheck { get; set; }
        [DataMember]
        public int? Category { get; set; }
        [DataMember]
        public List<int> EditorI3Ds{ get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int> ResponsiblePersonI3Ds { get; set; }

        /// <summary>
        /// Pairs with CreatedFromObjectKind to name the object a ticket was created from.
        /// </summary>
        [DataMember]
        public int? CreatedFromObjectI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? CreatedFromObjectKind { get; set; }

        /// <summary>
        /// Start and end are separate nullable bounds on the creation date, and CreatedDate is a
        /// further single value.
        /// </summary>
        [DataMember]
        public DateTime? CreatedDateStart { get; set; }

        [DataMember]
        public DateTime? CreatedDateEnd { get; set; }

        /// <summary>
        /// Separate nullable start and end bounds on the due date.
        /// </summary>
        [DataMember]
        public DateTime? DueDateStart { get; set; }

        [DataMember]
        public DateTime? DueDateEnd { get; set; }
        /// <summary>
        /// Öffentliche und private Zeiten
        /// </summary>
        [DataMember]
        public bool? HasCalculableTimes { get; set; }

        [DataMember]
        public bool? HasPlannedTimes { get; set; }

        [DataMember]
        public bool? IsTicketRefused { get; set; }

        [DataMember]
        public bool ForceTicketClearanceCheck { get; set; }

        [DataMember]
        public int? ConnectionNumber { get; set; }

        /// <summary>
        /// A single bound on the change time, apart from the creation and due ranges.
        /// </summary>
        [DataMember]
        public DateTime? ChangedAfterDate { get; set; }

        [DataMember]
        public int? ParentI3D { get; set; }

        [DataMember]
        public List<int> BranchI3Ds { get; set; }

        [DataMember]
        public string ProjectNumber { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }
    }
}
