/*
 * Holds escalation settings as a period and a separate unit value, both nullable ints, plus
 * defaults for a ticket: short description, description, status, type and priority. It also holds
 * an optional customer and responsible employee. ProcedureKind and Kind are non-nullable enums, so
 * a new instance holds each enum's zero value.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    public class CTRType : BaseEntity
    {
        #region Properties
        public virtual string Description { get; set; }

        public virtual int? EscalationPeriod { get; set; }

        public virtual int? EscalationPeriodUnit { get; set; }

        public virtual int? State { get; set; }

        public virtual int? CategoryPatternI3D { get; set; }

        public virtual int? PriorityI3D { get; set; }

        public virtual int? ActionID { get; set; }

        public virtual ProcedureKind ProcedureKind { get; set; }

        public virtual Kind Kind { get; set; }

        public virtual string TicketShortDescription { get; set; }

        public virtual string TicketDescription { get; set; }

        public virtual int? TicketStatusI3D { get; set; }

        public virtual bool? FreeFlag1 { get; set; }

        public virtual int? TicketTypeI3D { get; set; }

        #endregion

        #region SubModel

        public virtual int? CustomerI3D { get; set; }

        public virtual int? ResponsibleEmployeeI3D { get; set; }

        #endregion
    }
}
