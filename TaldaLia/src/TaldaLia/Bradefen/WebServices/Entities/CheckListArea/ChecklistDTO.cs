using Bradefen.Interfaces;
using Bradefen.Interfaces.DocuBoard.Checklist;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CheckListArea
{
    /// <summary>
    /// TypedDTO implementation for <see cref="Checklist"/>
    /// </summary>
    [DataContract]
    public class ChecklistDTO : BaseDTO
    {
        /// <summary>
        /// auto CTOR
        /// </summary>
        public ChecklistDTO()
        {
            // Starts with an empty list so callers can add details without a null check; a message
            // that omits the member may still leave it null.
            Details = new List<ChecklistDetailDTO>();
        }

        /// <summary>
        /// Gets or sets the correct object kind for corresponding <see cref="Checklist.ObjectI3D"/>
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="Checklist"/>-Object
        /// </summary>
        [DataMember]
        public int ObjectI3D { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="Device"/> hostname
        /// </summary>
        [DataMember]
        public string DeviceHostname { get; set; }

        /// <summary>
        /// If set, used to get a small uniqe overlay of the checklist maybe useful for other programms
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the corresponding name of the checklist
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the status of the checklist
        /// </summary>
        [DataMember]
        public int Status { get; set; }

        /// <summary>
        /// Gets or sets if the checklist is a recurrence
        /// </summary>
        [DataMember]
        public bool IsRecurrence { get; set; }

        /// <summary>
        /// Gets or sets the i3d from the <see cref="ChecklistRecurrence"/>.
        /// </summary>
        [DataMember]
        public int? RecurrenceI3D { get; set; }

        /// <summary>
        /// Gets or sets the corresponding <see cref="ChecklistDetail"/>s
        /// </summary>
        [DataMember]
        public IList<ChecklistDetailDTO> Details { get; set; }

        /// <summary>
        /// Defines the keyValue
        /// </summary>
        [DataMember]
        public string KeyValue { get; set; }

        /// <summary>
        /// Gets or sets the i3d from the <see cref="Personal"/> which creates the <see cref="Checklist"/>.
        /// </summary>
        [DataMember]
        public int CreatedByPersonalI3D { get; set; }

        /// <summary>
        /// The Executor type, defines to which pattern the ObjectI3D Points
        /// </summary>
        [DataMember]
        public ChecklistExecutor Executor { get; set; }

        /// <summary>
        /// Optional Id, to the type dependent pattern. (Example: 12 --> Personal.I3D)
        /// </summary>
        [DataMember]
        public int? ExecutorObjectI3D { get; set; }

        /// <summary>
        /// Gets or sets the corresponding <see cref="ChecklistTemplate"/>
        /// </summary>
        [DataMember]
        public int? ChecklistTemplateI3D { get; set; }

        /// <summary>
        /// Null means no start time is set; serialized DateTime keeps its Kind, so callers must
        /// agree on local or UTC.
        /// </summary>
        [DataMember]
        public DateTime? StartDateTime { get; set; }

        /// <summary>
        /// Null means no end time is set; no rule here keeps it after the start.
        /// </summary>
        [DataMember]
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// Defines if this checklist instance its "connected" to the <see cref="ChecklistRecurrence.Checklist"/> or <see cref="ChecklistRecurrence.NextChecklist"/>
        /// </summary>
        [DataMember]
        public bool IsRecurrenceDefault { get; set; }
    }

}
