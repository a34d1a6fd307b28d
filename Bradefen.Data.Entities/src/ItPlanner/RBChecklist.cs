/*
 * Checklist entity with name, description, integer status, optional customer and creator keys, an
 * IsTemplate flag and an optional TemplateI3D key to another record.
 */
using System;

namespace Bradefen.Data.Entities.ItPlanner
{
    [Serializable]
    public class RBChecklist : BaseEntity
    {
        public virtual int? CustomerI3D { get; set; }
        public virtual string Name { get; set; }
        public virtual int Status { get; set; }
        public virtual int? CreatedByPersonalI3D { get; set; }
        public virtual bool IsTemplate { get; set; }
        public virtual int? TemplateI3D { get; set; }
        public virtual string Description { get; set; }
    }
}
