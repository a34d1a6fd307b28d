using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.ItPlaner;

namespace Bradefen.Data.Entities.ItPlanner
{
    /// <summary>
    /// An object of a checklist that stands for a real one (SourceType/SourceI3D) or for a model;
    /// it hangs under the parent given by ParentType and ParentI3D.
    /// </summary>
    [Serializable]
    public class RBChecklistVirtualObject : BaseEntity
    {
        public virtual int? CustomerI3D { get; set; }
        public virtual string Name { get; set; }
        public virtual BradefenObjectKindNumeric? SourceType { get; set; }
        public virtual int? SourceI3D { get; set; }
        public virtual string CommentOf { get; set; }
        public virtual ChecklistVirtualObjectModelKind? ObjectKind { get; set; }
        public virtual ChecklistWorkplanParentType ParentType { get; set; }
        public virtual int ParentI3D { get; set; }
        public virtual int Status { get; set; }
    }
}
