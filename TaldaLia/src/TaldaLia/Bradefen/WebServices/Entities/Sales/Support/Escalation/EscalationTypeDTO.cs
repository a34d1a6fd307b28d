/*
 * Serializable escalation type: a description, three optional decimal hour values, EscalationSa
 * and EscalationSun flags, a State flag, an optional work-time window, and integer values for
 * to-do kind, ticket priority and receivers per stage.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Escalation
{
    [DataContract]
    public class EscalationTypeDTO : BaseDTO
    {
        [DataMember] public string Description { get; set; }
        [DataMember] public decimal? Hour1 { get; set; }
        [DataMember] public decimal? Hour2 { get; set; }
        [DataMember] public decimal? Hour3 { get; set; }
        [DataMember] public bool EscalationSa { get; set; }
        [DataMember] public bool EscalationSun { get; set; }
        [DataMember] public bool State { get; set; }
        /// <summary>
        /// Both ends of the work-time window are nullable, so either can be left unset
        /// independently of the other.
        /// </summary>
        [DataMember] public DateTime? WorkTimeFrom { get; set; }
        [DataMember] public DateTime? WorkTimeTo { get; set; }
        [DataMember] public int ToDoKind { get; set; }
        [DataMember] public int TicketPriorityI3D { get; set; }
        [DataMember] public int Stage1Receivers { get; set; }
        [DataMember] public int Stage2Receivers { get; set; }
        [DataMember] public int Stage3Receivers { get; set; }
    }
}
