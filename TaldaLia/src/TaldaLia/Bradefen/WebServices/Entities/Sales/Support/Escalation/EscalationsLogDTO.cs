/*
 * Serializable escalation log entry with a message, a date and an EscalationState, the same enum
 * type that EscalationLogFilter.States holds.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Sales.Support.Escalation;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Escalation
{
    [DataContract]
    public class EscalationsLogDTO : BaseDTO
    {
        [DataMember] public string Message { get; set; }
        [DataMember] public DateTime Date { get; set; }
        [DataMember] public EscalationState State { get; set; }
    }
}
