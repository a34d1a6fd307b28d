/*
 * Data contract listing manufacturer ids and their category ids as selection criteria.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ServerRack
{
    [DataContract]
    public class ServerRackTreeManufacturerFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }  

        [DataMember]
        public List<int> CategoryI3Ds { get; set; }
    }
}
