/*
 * Data contract carrying only the list of ticket ids for a script request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SelfCare
{
    [DataContract]
    public class SelfCareFormScriptsWithReplacedVariablesFilter
    {
        [DataMember]
        public List<int> TicketI3Ds { get; set; }
    }
}
