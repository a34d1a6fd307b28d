/*
 * A checklist template that produces Checklist instances carrying its name, executor, key value,
 * object kind and one fresh detail for each detail template. CreateChecklist and
 * CreateDefaultRecurrenceChecklist both build on a private base builder. The first then sets an
 * explicit start and end window; the second sets the recurrence link and the default flag. The
 * constructor starts DetailTemplates as an empty list, so built checklists get an empty detail
 * list unless the property is later set to null.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces.DocuBoard.Checklist;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.Data.Entities.ChecklistArea
{
    public class ChecklistTemplate : BaseEntity
    {
        public ChecklistTemplate()
        {
            DetailTemplates = new List<ChecklistDetailTemplate>();
        }

        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual Interfaces.BradefenObjectKindNumeric ObjectKind { get; set; }
        public virtual string KeyValue { get; set; }
        public virtual int? CreatedByPersonalI3D { get; set; }
        public virtual ChecklistExecutor Executor { get; set; }
        public virtual int? ExecutorObjectI3D { get; set; }
        public virtual IList<ChecklistDetailTemplate> DetailTemplates { get; set; }

        public virtual int Status { get; set; }

        public virtual IList<Checklist> CreateRecurrenceChecklists(ChecklistRecurrence newSavedRecurrence, CustomerCompact customer, int customerObjectI3D, int employeeI3D)
        {
            if (newSavedRecurrence == null)
            {
                throw new ArgumentNullException(nameof(newSavedRecurrence));
            }

            var checklists = new List<Checklist>();
            return checklists;
        }

        /// <summary>
        /// Reads only I3D from the recurrence. It marks the result as that recurrence's default
        /// checklist and sets no start or end time.
        /// </summary>
        public virtual Checklist CreateDefaultRecurrenceChecklist(ChecklistRecurrence recurrence, CustomerCompact customer, int customerObjectI3D, int employeeI3D)
        {
            var checklist = CreateBaseChecklist(customer, customerObjectI3D, employeeI3D);
            checklist.IsRecurrence = true;
            checklist.RecurrenceI3D = recurrence.I3D;
            checklist.IsRecurrenceDefault = true;

            return checklist;
        }

        public virtual Checklist CreateChecklist(CustomerCompact customer, int customerObjectI3D, int employeeI3D, DateTime startDateTime, DateTime endDateTime)
        {
            // An end equal to the start is accepted; only an end strictly before the start throws.
            if (endDateTime < startDateTime)
            {
                throw new ArgumentException("the end date time must be greater than the start date time");
            }

            var checklist = CreateBaseChecklist(customer, customerObjectI3D, employeeI3D);
            checklist.IsRecurrence = false;
            checklist.StartDateTime = startDateTime;
            checklist.EndDateTime = endDateTime;

            return checklist;
        }

        /// <summary>
        /// Every checklist gets Status 1, the given customer object id and this template's I3D as
        /// ChecklistTemplateI3D. Details holds one new detail per template entry, in template
        /// order, built by CreateChecklistDetail; it is null when DetailTemplates is null.
        /// </summary>
        private Checklist CreateBaseChecklist(CustomerCompact customer, int customerObjectI3D, int employeeI3D)
        {
            var checklist = new Checklist
            {
                Customer = customer,
                Status = 1,
                Name = Name,
                CreatedByPersonalI3D = employeeI3D,
                ObjectI3D = customerObjectI3D,
                ChecklistTemplateI3D = I3D,
                Executor = Executor,
                ExecutorObjectI3D = ExecutorObjectI3D,
                KeyValue = KeyValue,
                ObjectKind = ObjectKind,
                Details = DetailTemplates?.Select(x => x.CreateChecklistDetail()).ToList()
            };

            return checklist;
        }
    }
}
