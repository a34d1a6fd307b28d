/*
 * Data contract filter made of four int id lists: CustomerI3Ds, I3Ds, NotContainsI3Ds and
 * DeviceI3Ds, each serialized as a separate data member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory
{
    [DataContract]
    public class AssetManagementLocalGroupFilter
    {
        [DataMember]
        public IList<int> CustomerI3Ds { get; set; }

        [DataMember]
        public IList<int> I3Ds { get; set; }

        [DataMember]
        public IList<int> NotContainsI3Ds { get; set; }

        [DataMember]
        public IList<int> DeviceI3Ds { get; set; }
    }
}
