/*
 * Data contract request that pairs a list of helpdesk keys with one new connection number.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Sales.Support
{
    [DataContract]
    public class UpdateConnectionNumberForHelpdesksRequest
    {
        [DataMember]
        public List<int> HelpdeskI3Ds { get; set; }

        [DataMember]
        public int NewConnectionNumber { get; set; }
    }
}
