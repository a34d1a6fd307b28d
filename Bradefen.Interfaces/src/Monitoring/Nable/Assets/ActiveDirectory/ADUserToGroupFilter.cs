/*
 * Data contract filter in which I3Ds and GroupI3Ds are lists of long ids, while UserI3Ds is a list
 * of int ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory
{
    [DataContract]
    public class ADUserToGroupFilter
    {
        [DataMember]
        public IList<long> I3Ds { get; set; }

        [DataMember]
        public IList<long> GroupI3Ds { get; set; }

        [DataMember]
        public IList<int> UserI3Ds { get; set; }
    }
}
