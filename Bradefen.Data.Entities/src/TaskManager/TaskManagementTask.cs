/*
 * A task-management task with a name, a description and a status. It holds one action to run and
 * one recurrence schedule, both typed as abstract bases so any subclass fits, plus who created it,
 * who last changed it and when.
 */
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.TaskManager.Actions;
using Bradefen.Data.Entities.TaskManager.Recurrences;
using System;

namespace Bradefen.Data.Entities.TaskManager
{
    public class TaskManagementTask : BaseEntity
    {
        public virtual TaskManagementAction Action { get; set; }
        public virtual ProjectStatus Status { get; set; }
        public virtual string Description { get; set; }
        public virtual string Name { get; set; }
        public virtual TaskManagementBaseRecurrence Recurrence { get; set; }
        public virtual EmployeeCompact CreatedBy { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual EmployeeCompact ChangedBy { get; set; }
        public virtual DateTime ChangedDate { get; set; }
    }
}
