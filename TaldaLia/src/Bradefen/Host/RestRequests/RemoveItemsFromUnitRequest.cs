/*
 * Names one unit by integer and a list of item integers, both marked as data members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class RemoveItemsFromUnitRequest
    {
        [DataMember]
        public List<int> ItemsI3Ds { get; set; }

        [DataMember]
        public int UnitI3D { get; set; }
    }
}
