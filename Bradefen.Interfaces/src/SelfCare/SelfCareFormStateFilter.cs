/*
 * Data contract listing state ids and ticket pattern ids as selection criteria.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SelfCare
{
    [DataContract]
    public class SelfCareFormStateFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> TicketPatternI3Ds { get; set; }
    }
}
