/*
 * Data contract filter with three lists of long ids: I3Ds, ParentGroupI3Ds and ChildGroupI3Ds, all
 * serialized as data members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory
{
    [DataContract]
    public class ADGroupToGroupFilter
    {
        [DataMember]
        public IList<long> I3Ds { get; set; }

        [DataMember]
        public IList<long> ParentGroupI3Ds { get; set; }

        [DataMember]
        public IList<long> ChildGroupI3Ds { get; set; }
    }
}
