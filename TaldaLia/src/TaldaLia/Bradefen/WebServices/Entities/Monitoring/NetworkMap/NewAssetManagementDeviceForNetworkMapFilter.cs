/*
 * Query filter with the same shape as NetworkMapViewFilter: a list of view I3Ds defaulting to null
 * and one customer I3D defaulting to 0.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    [DataContract]
    public class NewAssetManagementDeviceForNetworkMapFilter
    {
        [DataMember]
        public IList<int> NetworkMapViewI3Ds { get; set; } = null;

        [DataMember]
        public int CustomerI3D { get; set; } = 0;
    }
}
