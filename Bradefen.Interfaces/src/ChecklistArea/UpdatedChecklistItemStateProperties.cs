/*
 * Serializable description of one checklist item's new state, with an optional checking employee,
 * check date and checked value, and a flag for children in special states.
 */
namespace Bradefen.Interfaces.ChecklistArea
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class UpdatedChecklistItemStateProperties
    {
        [DataMember]
        public int ChecklistItemI3D { get; set; }

        [DataMember]
        public BradefenChecklistItemState NewItemState { get; set; }

        [DataMember]
        public int? CheckedByEmployeeI3D { get; set; }

        [DataMember]
        public DateTime? CheckedDate { get; set; }

        [DataMember]
        public bool HasChildrenWithSpecialStates { get; set; }

        /// <summary>
        /// This is nullable, so the checked value can be absent as well as true or false.
        /// </summary>
        [DataMember]
        public bool? CheckedValue { get; set; }
    }
}
