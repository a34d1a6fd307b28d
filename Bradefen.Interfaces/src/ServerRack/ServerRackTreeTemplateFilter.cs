/*
 * Data contract listing template ids and their manufacturer ids as selection criteria.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ServerRack
{
    [DataContract]
    public class ServerRackTreeTemplateFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> ManufacturerI3Ds { get; set; }
    }
}
