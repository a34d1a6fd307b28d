/*
 * Data contract filter made of three int id lists, I3Ds, NotContainsI3Ds and LocalGroupI3Ds, each
 * serialized as a data member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory
{
    [DataContract]
    public class LocalGroupAssignedFilter
    {
        [DataMember]
        public IList<int> I3Ds { get; set; }

        [DataMember]
        public IList<int> NotContainsI3Ds { get; set; }

        [DataMember]
        public IList<int> LocalGroupI3Ds { get; set; }
    }
}
