/*
 * Data contract pairing one asset management device I3D with a list of network map view I3Ds named
 * for views lacking that device; the list defaults to null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    [DataContract]
    public class NewAssetManagementDeviceForNetworkMapDTO
    {
        [DataMember]
        public int AssetManagementDeviceI3D { get; set; } = 0;

        [DataMember]
        public IList<int> NetworkMapViewWhereAssetManagementDeviceIsNotPresent { get; set; } = null;
    }
}
