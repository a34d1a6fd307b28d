using System;

namespace Bradefen.Data.Entities.ItPlanner.Work
{
    /// <summary>
    /// A step of an IT planner work plan; a step can point to a nested work plan (StepWorkplanI3D).
    /// </summary>
    [Serializable]
    public class RBChecklistWorkstep : BaseEntity
    {
        public virtual int? WorkplanI3D { get; set; }
        public virtual int? WorkstepTemplateI3D { get; set; }
        public virtual bool IsTemplate { get; set; }
        public virtual int? OrderNumber { get; set; }
        public virtual string Description { get; set; }
        public virtual string Notice { get; set; }
        public virtual string Name { get; set; }
        public virtual int DurationMinutes { get; set; }
        public virtual bool? Finished { get; set; }
        public virtual int? RessourceI3D { get; set; }
        public virtual int? StepWorkplanI3D { get; set; }
    }
}
