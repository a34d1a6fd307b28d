/*
 * Ticket-project entities that are linked by integer keys, not by object references. TicketProject
 * is the project; TicketProjectTask, TicketProjectLog and TicketProjectMessage each point back to
 * it through ProjectI3D or TicketProjectI3D. Tasks can nest through ParentTaskI3D, and both
 * projects and tasks carry an IsTemplate flag.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.ProjectTicket;
using System;

namespace Bradefen.Data.Entities.TicketProjects
{
    public class TicketProject : BaseEntity
    {
        public virtual string ShortDescription { get; set; }
        public virtual string Description { get; set; }
        public virtual DateTime? PlannedStartDate { get; set; }
        public virtual DateTime? PlannedEndDate { get; set; }
        /// <summary>
        /// ProgressInPercent is a plain int; this class enforces no range such as 0 to 100.
        /// </summary>
        public virtual int ProgressInPercent { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual int? OrderI3D { get; set; }
        public virtual int Status { get; set; }
        public virtual bool IsTemplate { get; set; }
        public virtual int? CategoryI3D { get; set; }
        public virtual int Number { get; set; }
    }

    public class TicketProjectLog : BaseEntity
    {
        public virtual int TicketProjectI3D { get; set; }
        public virtual int? TicketProjectTaskI3D { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual TicketProjectLogEventType EventType { get; set; }
        public virtual string Caption { get; set; }
        public virtual int EmployeeI3D { get; set; }
        public virtual int LogLevel { get; set; }
        /// <summary>
        /// MetaData is free-form text whose structure this class does not constrain.
        /// </summary>
        public virtual string MetaData { get; set; }
    }

    public class TicketProjectMessage : BaseEntity
    {
        public virtual string Message { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual int TicketProjectI3D { get; set; }
        public virtual int ObjectI3D { get; set; }
        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }
        /// <summary>
        /// SentTo and ReadBy are single strings, so any list of recipients or readers has to be
        /// encoded inside them.
        /// </summary>
        public virtual string SentTo { get; set; }
        public virtual string ReadBy { get; set; }
        public virtual int SentByEmployeeI3D { get; set; }
    }

    public class TicketProjectTask : BaseEntity
    {
        public virtual string Caption { get; set; }
        public virtual string Description { get; set; }
        public virtual DateTime StartDate { get; set; }
        public virtual DateTime EndDate { get; set; }
        /// <summary>
        /// ParentTaskI3D is nullable, so a task may have no parent; when it has a value, it builds
        /// a task hierarchy.
        /// </summary>
        public virtual int? ParentTaskI3D { get; set; }
        public virtual int ProjectI3D { get; set; }
        public virtual int? PlannedDurationInMinutes { get; set; }
        public virtual int ProgressInPercent { get; set; }
        public virtual int EmployeeI3D { get; set; }
        public virtual int? HelpdeskI3D { get; set; }
        public virtual bool IsTemplate { get; set; }
        public virtual bool IsActive { get; set; }
    }
}
