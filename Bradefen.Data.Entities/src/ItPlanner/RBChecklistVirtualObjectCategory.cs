using System;

namespace Bradefen.Data.Entities.ItPlanner
{
    /// <summary>
    /// A category of checklist objects; categories nest through ParentI3D.
    /// </summary>
    [Serializable]
    public class RBChecklistVirtualObjectCategory : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual int? ParentI3D { get; set; }
    }
}
