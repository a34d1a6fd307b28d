/*
 * Data contract listing item ids and owning server rack ids as selection criteria.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ServerRack
{
    [DataContract]
    public class ServerRackItemFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }
        [DataMember]
        public List<int> ServerRackI3Ds { get; set; }
    }
}
