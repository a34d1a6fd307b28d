/*
 * Describes a checklist attached to an object, identified by a kind and a numeric id, and
 * optionally to a customer and a device hostname. It holds an ordered set of detail items, a
 * status code, recurrence flags and a recurrence id, the creator's id, an optional executor, an
 * optional template id, and an optional start and end time. Every property is virtual, so a
 * subclass can override any of them.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.DocuBoard.Checklist;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.ChecklistArea
{
    public class Checklist : BaseEntity
    {
        /// <summary>
        /// Details starts as an empty list, so a new checklist can take items at once without a
        /// null check. The public setter can still replace the list, including with null.
        /// </summary>
        public Checklist()
        {
            Details = new List<ChecklistDetail>();
        }

        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }

        public virtual int ObjectI3D { get; set; }

        public virtual string DeviceHostname { get; set; }

        public virtual CustomerCompact Customer { get; set; }
        public virtual string Name { get; set; }

        public virtual int Status { get; set; }

        public virtual bool IsRecurrence { get; set; }

        public virtual int RecurrenceI3D { get; set; }

        public virtual IList<ChecklistDetail> Details { get; set; }

        public virtual string KeyValue { get; set; }
        public virtual int CreatedByPersonalI3D { get; set; }
        public virtual ChecklistExecutor Executor { get; set; }
        public virtual int? ExecutorObjectI3D { get; set; }
        public virtual int? ChecklistTemplateI3D { get; set; }
        public virtual DateTime? StartDateTime { get; set; }
        public virtual DateTime? EndDateTime { get; set; }
        public virtual bool IsRecurrenceDefault { get; set; }
    }
}
