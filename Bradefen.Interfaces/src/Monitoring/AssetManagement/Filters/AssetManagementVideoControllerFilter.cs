/*
 * Data contract filter for video controllers with two integer id lists, I3Ds and DeviceI3Ds, both
 * serialized as members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.AssetManagement.Filters
{
    [DataContract]
    public class AssetManagementVideoControllerFilter
    {
        [DataMember]
        public List<int> I3Ds
        {
            get; set;
        }

        [DataMember]
        public List<int> DeviceI3Ds
        {
            get;set;
        }
    }
}
