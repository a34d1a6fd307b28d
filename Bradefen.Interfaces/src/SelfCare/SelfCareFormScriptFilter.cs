/*
 * Data contract for selecting self-care form scripts by script, ticket pattern, form and ticket
 * ids, and by lists of script kinds and execute-as modes. Every criterion is a list that may be
 * left null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SelfCare
{
    [DataContract]
    public class SelfCareFormScriptFilter
    {
        [DataMember]
        public List<int> ScriptI3Ds { get; set; }

        [DataMember]
        public List<int> TicketPatternI3Ds { get; set; }

        [DataMember]
        public List<int> SelfCareFormI3Ds { get; set; }

        [DataMember]
        public List<SelfCareFormScriptKind> ScriptKinds { get; set; }

        [DataMember]
        public List<SelfCareFormScriptExecuteAs> ExecuteAsList { get; set; }

        [DataMember]
        public List<int> TicketI3Ds { get; set; }
    }
}
