/*
 * Represents one item of a checklist, linked back to it by ChecklistI3D. It carries a finished
 * flag with an optional finish time, a sort position and a duration in minutes.
 */
using Bradefen.Interfaces;
using System;

namespace Bradefen.Data.Entities.ChecklistArea
{
    public class ChecklistDetail : BaseEntity
    {
        public virtual int ChecklistI3D { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string Note { get; set; }

        public virtual bool Finished { get; set; }

        public virtual DateTime? FinishedDateTime { get; set; }

        public virtual int SortOrder { get; set; }
        public virtual int DurationInMinutes { get; set; }
    }
}
