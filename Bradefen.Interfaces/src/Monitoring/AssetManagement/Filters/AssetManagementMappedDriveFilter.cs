/*
 * Data contract filter for mapped drives with two integer id lists, I3Ds and DeviceI3Ds, both
 * serialized as data members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.AssetManagement.Filters
{
    [DataContract]
    public class AssetManagementMappedDriveFilter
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
