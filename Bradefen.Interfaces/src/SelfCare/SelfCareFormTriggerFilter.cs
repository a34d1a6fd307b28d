/*
 * Data contract listing trigger ids, state ids and ticket pattern ids as selection criteria for
 * self-care form triggers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SelfCare
{
    [DataContract]
    public class SelfCareFormTriggerFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> StateI3Ds { get; set; }

        [DataMember]
        public List<int> TicketPatternI3Ds { get; set; }
    }
}
