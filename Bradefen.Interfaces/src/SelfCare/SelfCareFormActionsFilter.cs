/*
 * Data contract holding the id, trigger id and ticket pattern id lists used to select self-care
 * form actions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SelfCare
{
    [DataContract]
    public class SelfCareFormActionsFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> TriggerI3Ds { get; set; }

        [DataMember]
        public List<int> TicketPatternI3Ds { get; set; }
    }
}
