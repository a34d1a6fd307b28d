using System;
using Bradefen.Interfaces.ItPlaner;

namespace Bradefen.Data.Entities.ItPlanner
{
    /// <summary>
    /// A checklist (work plan template) suggested for a task, a device and a customer (table TaskChecklistSuggestions).
    /// </summary>
    [Serializable]
    public class TaskChecklistSuggestion : BaseEntity
    {
        public virtual int TaskI3D { get; set; }
        public virtual int? ChecklistWorkplanTemplateI3D { get; set; }
        public virtual int DeviceI3D { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual TaskChecklistSuggestionsStatus Status { get; set; }
    }
}
