using System;

namespace Bradefen.Data.Entities.ItPlanner
{
    /// <summary>
    /// Assigns a virtual object to a work plan.
    /// </summary>
    [Serializable]
    public class RBChecklistWorkplanAssignmentObjects : BaseEntity
    {
        public virtual int VirtualObjectI3D { get; set; }
        public virtual int WorkplanI3D { get; set; }
        public virtual bool Deactivated { get; set; }
    }
}
