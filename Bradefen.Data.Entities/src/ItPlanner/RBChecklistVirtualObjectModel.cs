using System;
using Bradefen.Interfaces.ItPlaner;

namespace Bradefen.Data.Entities.ItPlanner
{
    /// <summary>
    /// A model (vendor and model name) a virtual object of a checklist can be of.
    /// </summary>
    [Serializable]
    public class RBChecklistVirtualObjectModel : BaseEntity
    {
        public virtual string ModelName { get; set; }
        public virtual ChecklistVirtualObjectModelKind? ObjectKind { get; set; }
        public virtual string Vendor { get; set; }
        public virtual int Status { get; set; }
    }
}
