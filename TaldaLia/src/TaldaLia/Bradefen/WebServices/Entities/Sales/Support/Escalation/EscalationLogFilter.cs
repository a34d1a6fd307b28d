/*
 * Filter with a since date and a list of escalation states; the list has no initializer, so it
 * stays null unless it is set or deserialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Bradefen.Data.Entities.Sales.Support.Escalation;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Escalation
{
    [DataContract]
    public class EscalationLogFilter
    {
        [DataMember] public DateTime SinceDate { get; set; }
        [DataMember] public List<EscalationState> States { get; set; }
    }
}
