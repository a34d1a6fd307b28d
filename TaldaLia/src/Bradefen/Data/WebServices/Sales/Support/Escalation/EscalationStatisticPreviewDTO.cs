/*
 * Carries one escalation entry for a referenced object: its id and kind, an origin date, an
 * optional due date, the escalation id and a numeric state. DueDate is nullable, while OriginDate
 * arrives as DateTime.MinValue when it is absent.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace Bradefen.Data.WebServices.Sales.Support.Escalation
{
    [DataContract()]
    public class EscalationStatisticPreviewDTO
    {
        [DataMember()]
        public int ObjectI3D { get; set; }

        [DataMember()]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember()]
        public DateTime OriginDate { get; set; }

        [DataMember()]
        public DateTime? DueDate { get; set; }

        [DataMember()]
        public int EscalationI3D { get; set; }

        [DataMember()]
        public int State { get; set; }
    }
}
