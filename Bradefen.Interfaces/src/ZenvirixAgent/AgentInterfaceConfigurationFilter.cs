/*
 * Combines configuration ids, customer ids and site ids in a data contract; only the site list
 * uses int? elements and so may hold nulls.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ZenvirixAgent
{
    [DataContract]
    public class AgentInterfaceConfigurationFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int?> CustomerSiteI3Ds { get; set; }
    }
}
