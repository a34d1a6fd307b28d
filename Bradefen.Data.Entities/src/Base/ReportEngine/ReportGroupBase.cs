/*
 * Report group node identified by a Guid. It can be built from a ReportGroup, taking its name and
 * Guid, while State stays Active from the base constructor.
 */
using System;

namespace Bradefen.Data.Entities.Base.ReportEngine
{
    public class ReportGroupBase : NodeBaseEntity
    {
        public virtual Guid Guid { get; set; }

        public ReportGroupBase() : base()
        {
        }

        public ReportGroupBase(Data.Entities.ReportEngine.ReportGroup group)
            : base()
        {
            this.Name = group.Name;
            this.Guid = group.Guid;
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
