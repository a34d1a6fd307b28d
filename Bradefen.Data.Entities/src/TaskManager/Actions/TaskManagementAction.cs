/*
 * Entity classes for task-manager actions. TaskManagementAction is an empty abstract base, and
 * TaskManagementReportAction derives from it with a customer, report references, mail recipients,
 * a subject, an RTF body and a separate-mail flag. The remaining classes derive from BaseEntity,
 * not from the action base, so they are parts that an action or a log entry refers to, each
 * wrapping one adviser, checklist pair, customer, employee, report key or recipient.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.ProjectTicket;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.TaskManager.Actions
{
    /// <summary>
    /// It has no members and only gives TaskManagementTask.Action and
    /// TaskManagementActionExecutedAt.Action a common type to point at.
    /// </summary>
    public abstract class TaskManagementAction : BaseEntity { }

    public class TaskManagementActionAdviser : BaseEntity
    {
        public virtual AdviserType Adviser { get; set; }
    }

    public class TaskManagementActionChecklist : BaseEntity
    {
        public virtual int? ChecklistI3D { get; set; }
        public virtual int? BradefenChecklistI3D { get; set; }
    }

    public class TaskManagementActionCustomer : BaseEntity
    {
        public virtual CustomerCompact Customer { get; set; }
    }

    /// <summary>
    /// All six targets are nullable, so a recipient row can name its target by contact person,
    /// adviser, employee, address, department or member type.
    /// </summary>
    public class TaskManagementActionCustomerMailRecipient : BaseEntity
    {
        public virtual int? ContactPersonI3D { get; set; }
        public virtual AdviserType? Adviser { get; set; }
        public virtual int? EmployeeI3D { get; set; }
        public virtual string EmailAddress { get; set; }
        public virtual int? DepartmentI3D { get; set; }
        public virtual TicketProjectMemberType? TicketProjectMemberType { get; set; }
    }

    /// <summary>
    /// Action is typed as the abstract base, so one row can record a run of any subclass; the
    /// employee and ticket keys may be null.
    /// </summary>
    public class TaskManagementActionExecutedAt : BaseEntity
    {
        public virtual TaskManagementAction Action { get; set; }
        public virtual DateTime ExecutedAt { get; set; }
        public virtual int? ExecutedFromEmployeeI3D { get; set; }
        public virtual int? TicketI3D { get; set; }
    }

    public class TaskManagementActionMember : BaseEntity
    {
        public virtual EmployeeArea.EmployeeCompact Employee { get; set; }
    }

    public class TaskManagementActionReport : BaseEntity
    {
        public virtual int ReportDataI3D { get; set; }
    }

    /// <summary>
    /// Same shape as TaskManagementActionMember, with one employee reference; only the class tells
    /// the two roles apart.
    /// </summary>
    public class TaskManagementActionSubstitute : BaseEntity
    {
        public virtual EmployeeArea.EmployeeCompact Employee { get; set; }
    }

    public class TaskManagementReportAction : TaskManagementAction
    {
        public virtual CustomerCompact Customer { get; set; }
        public virtual IList<TaskManagementActionReport> Reports { get; set; }
        public virtual IList<TaskManagementActionCustomerMailRecipient> MailReceiver { get; set; }
        public virtual string MailSubject { get; set; }
        public virtual string MailBodyAsRtf { get; set; }
        public virtual bool SendSeparateEmails { get; set; }
    }
}
