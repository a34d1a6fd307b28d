/*
 * Data contract for selecting server racks by rack ids and customer ids, with a non-nullable
 * LoadImage flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ServerRack
{
    [DataContract]
public class ServerRackFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public bool LoadImage { get; set; }
    }
}
