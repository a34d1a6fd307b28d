/*
 * Data contract holding only a list of tree category ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ServerRack
{
    [DataContract]
    public class ServerRackTreeCategoryFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }
    }
}
