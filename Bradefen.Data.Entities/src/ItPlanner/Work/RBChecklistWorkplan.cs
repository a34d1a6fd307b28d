using System;

namespace Bradefen.Data.Entities.ItPlanner.Work
{
    /// <summary>
    /// A work plan of the IT planner: named steps that ticket patterns can start.
    /// </summary>
    [Serializable]
    public class RBChecklistWorkplan : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
    }
}
