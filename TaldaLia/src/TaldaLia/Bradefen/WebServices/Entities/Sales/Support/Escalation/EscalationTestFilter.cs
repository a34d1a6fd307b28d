/*
 * Serializable filter with an optional escalation ID and EscalationTyp, an escalation date and a
 * receiver string; the two nullable ints let a caller leave those criteria unset.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Escalation
{
    [DataContract]
    public class EscalationTestFilter
    {
        [DataMember]
        public int? EscalationID { get; set; }
        [DataMember]
        public int? EscalationTyp { get; set; }
        [DataMember]
        public DateTime EscalationDate { get; set; }
        [DataMember]
        public string Receiver { get; set; }
    }
}
