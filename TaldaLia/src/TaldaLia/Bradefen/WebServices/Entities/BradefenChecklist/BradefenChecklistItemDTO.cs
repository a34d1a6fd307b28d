/*
 * Data contract for one checklist item, which may nest child items and carries its own change log
 * entries. It holds a nullable ParentChecklistItemI3D as well as the nested ChecklistItems list,
 * so an item's place in the tree can be expressed either way. State, check date and checking
 * employee describe the item's completion.
 */
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces.ChecklistArea;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenChecklist
{
    [DataContract]
    public class BradefenChecklistItemDTO : BaseDTO
    {
        [DataMember]
        public int? ChecklistI3D { get; set; }

        [DataMember]
        public int? ParentChecklistItemI3D { get; set; }

        /// <summary>
        /// Plain int, so an item whose order was never set sorts as 0 alongside any other unset
        /// siblings.
        /// </summary>
        [DataMember]
        public int OrderNumber { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public BradefenChecklistItemState State { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string InternalNote { get; set; }

        [DataMember]
        public EmployeePreviewDTO CheckedBy { get; set; }

        /// <summary>
        /// Nullable, so an item never checked can leave both CheckedBy and CheckedDate empty.
        /// </summary>
        [DataMember]
        public DateTime? CheckedDate { get; set; }

        [DataMember]
        public int DurationTime { get; set; }

        [DataMember]
        public EmployeePreviewDTO Editor { get; set; }

        [DataMember]
        public List<BradefenChecklistItemDTO> ChecklistItems { get; set; }     

        [DataMember]
        public List<BradefenChecklistItemLogDTO> BradefenChecklistItemLogs { get; set; }

        /// <summary>
        /// Lists start empty for local construction; DataContractSerializer does not call this
        /// constructor, so received items may carry null lists.
        /// </summary>
        public BradefenChecklistItemDTO()
        {
            ChecklistItems = new List<BradefenChecklistItemDTO>();
            BradefenChecklistItemLogs = new List<BradefenChecklistItemLogDTO>();
        }
    }
}
